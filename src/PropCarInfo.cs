/// <summary>
/// One traffic profile of PropCarInfoData: the weights of the five traffic kinds, named like the
/// pickup profiles of PropItemInfoData, and the cross value.
/// </summary>
public class PropCarInfo
{
    private float balanced;
    private float general;
    private float fast;
    private float violent;
    private float rich;
    private int cross;

    public PropCarInfo(int id, float balanced, float general, float fast, float violent, float rich, int cross)
    {
        this.balanced = balanced;
        this.general = general;
        this.fast = fast;
        this.violent = violent;
        this.rich = rich;
        this.cross = cross;
    }

    public float Balanced
    {
        get { return balanced; }
        set { balanced = value; }
    }

    public float General
    {
        get { return general; }
        set { general = value; }
    }

    public float Fast
    {
        get { return fast; }
        set { fast = value; }
    }

    public float Violent
    {
        get { return violent; }
        set { violent = value; }
    }

    public float Rich
    {
        get { return rich; }
        set { rich = value; }
    }

    public int Cross
    {
        get { return cross; }
        set { cross = value; }
    }
}
