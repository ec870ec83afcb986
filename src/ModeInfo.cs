using UnityEngine;

/// <summary>
/// One race mode: its names, the goal text that LevelInfo formats with a level's condition, its
/// icon, the colour of its battle award title and the equipment it recommends.
/// </summary>
public class ModeInfo
{
    private int id;
    private int nameId;
    private int nameSubId;
    private int descId;
    private string img;
    private Color color;
    private int equipId;

    /// <summary>
    /// A null equipId (no recommended equipment) is stored as -1.
    /// </summary>
    public ModeInfo(int id, int nameId, int nameSubId, int descId, string img, Color color, int? equipId)
    {
        this.id = id;
        this.nameId = nameId;
        this.nameSubId = nameSubId;
        this.descId = descId;
        this.img = img;
        this.color = color;
        this.equipId = equipId.HasValue ? equipId.Value : -1;
    }

    public int Id
    {
        get { return id; }
        set { id = value; }
    }

    public int NameId
    {
        get { return nameId; }
        set { nameId = value; }
    }

    public int NameSubId
    {
        get { return nameSubId; }
        set { nameSubId = value; }
    }

    public int DescId
    {
        get { return descId; }
        set { descId = value; }
    }

    public string Img
    {
        get { return img; }
        set { img = value; }
    }

    public Color Color
    {
        get { return color; }
        set { color = value; }
    }

    /// <summary>
    /// Index into EquipInfoData.datas, or -1.
    /// </summary>
    public int EquipId
    {
        get { return equipId; }
        set { equipId = value; }
    }
}
