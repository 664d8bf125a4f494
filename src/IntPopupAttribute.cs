using UnityEngine;

public class IntPopupAttribute : PropertyAttribute
{
    public string Lable;

    /// <summary>
    /// Names[i] is shown for the value Values[i].
    /// </summary>
    public string[] Names;
    public int[] Values;

    public IntPopupAttribute(string lable, string[] names, int[] values)
    {
        Lable = lable;
        Names = names;
        Values = values;
    }
}
