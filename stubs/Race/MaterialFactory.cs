// Stand-in for the race engine's material factory: the paint materials made for the race's cars, kept by paint
// id until released.
using System.Collections.Generic;
using UnityEngine;

public class MaterialFactory
{
    private static readonly Dictionary<int, Material> materials = new Dictionary<int, Material>();

    public static Material GetMaterial(PaintInfo paint)
    {
        Material material;
        if (!materials.TryGetValue(paint.Id, out material))
        {
            material = new Material();
            materials[paint.Id] = material;
        }
        return material;
    }

    public static void ReleaseAll()
    {
        materials.Clear();
    }
}
