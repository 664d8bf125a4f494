/*
 * Reads inspector attributes off fields by reflection, checking that the equipment and look masks
 * offer the same nine values 0 to 8 with the same names, and which extension each asset path asks
 * for.
 */
using System.Reflection;
using ElneRel;
using Xunit;

public class AttributeTests
{
    /// <summary>
    /// GetField finds only public fields and gives null for a name it does not know, so a renamed
    /// field makes the test throw instead of failing an assertion.
    /// </summary>
    private static T Read<T>(System.Type type, string field) where T : System.Attribute
    {
        return type.GetField(field).GetCustomAttribute<T>();
    }

    [Fact]
    public void EquipmentAndRoleFieldsCarryTheirInspectorAttributes()
    {
        IntPopupAttribute equipMask = Read<IntPopupAttribute>(typeof(EquipEX), "Mask");
        IntPopupAttribute lookMask = Read<IntPopupAttribute>(typeof(BaseLook), "Mask");

        Assert.Equal(9, equipMask.Names.Length);
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 }, equipMask.Values);
        Assert.Equal(equipMask.Names, lookMask.Names);
        Assert.Equal(equipMask.Values, lookMask.Values);
        Assert.Equal(".go", Read<AssetToFilePathAttribute>(typeof(EffectConfig), "EffectAssetPath").Extension);
        Assert.Equal(".item", Read<AssetToFilePathAttribute>(typeof(BaseLook), "Equip").Extension);
    }
}
