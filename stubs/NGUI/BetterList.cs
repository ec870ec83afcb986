// Stand-in for NGUI's BetterList<T>: a growable list with a public size, only the members the game uses.
public class BetterList<T>
{
    private T[] items = new T[8];

    /// <summary>How many items the list holds.</summary>
    public int size;

    public T this[int i]
    {
        get { return items[CheckIndex(i)]; }
        set { items[CheckIndex(i)] = value; }
    }

    public void Add(T item)
    {
        if (size == items.Length) System.Array.Resize(ref items, items.Length * 2);
        items[size++] = item;
    }

    private int CheckIndex(int i)
    {
        if (i < 0 || i >= size) throw new System.IndexOutOfRangeException("BetterList index " + i + " outside 0.." + (size - 1));
        return i;
    }
}
