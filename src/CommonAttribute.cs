/*
 * Carries a label string for a field, readable through Lable.
 */
using UnityEngine;

public class CommonAttribute : PropertyAttribute
{

    public string Lable
    {
        get;
        private set;
    }

    public CommonAttribute(string label)
    {
        this.Lable = label;
    }
}
