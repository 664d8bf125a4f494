/*
 * Carries settings for a property drawer: a label, the name of a source field, an And flag and a
 * list of int values. The bool-only constructor leaves the label unset and Value empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class ConditionalHideAttribute : PropertyAttribute
{
    public string Lable;

    public bool And;
    public string ConditionalSourceField = "";
    public bool HideInInspector = false;
    public List<int> Value = new List<int>();

    public ConditionalHideAttribute(string lable, string conditionalSourceField, bool and, params int[] values)
    {
        Lable = lable;

        // With no values passed, Value stays empty.
        Value.AddRange(values);

        ConditionalSourceField = conditionalSourceField;
        HideInInspector = false;

        And = and;
    }

    public ConditionalHideAttribute(bool hideInInspector)
    {
        ConditionalSourceField = string.Empty;
        HideInInspector = hideInInspector;
    }
}
