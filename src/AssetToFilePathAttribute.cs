using UnityEngine;

public class AssetToFilePathAttribute : PropertyAttribute
{
    public string Lable;

    /// <summary>
    /// File extension the picker asks for; empty when any file will do.
    /// </summary>
    public string Extension;

    public AssetToFilePathAttribute(string lable, string extension = "")
    {
        Lable = lable;
        Extension = extension;
    }
}
