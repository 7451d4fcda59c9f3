/*
 * Checks by reflection that every textRes_eng string property gives a non-empty label, and that
 * cs-CZ lookups equal invariant ones.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using JustGestures.Languages;
using Xunit;

public class LabelTests
{
    /// <summary>
    /// These are the static non-public string properties, and the tests use each property name as
    /// its resource key.
    /// </summary>
    static readonly PropertyInfo[] Labels = typeof(textRes_eng)
        .GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
        .Where(p => p.PropertyType == typeof(string))
        .ToArray();

    [Fact]
    public void EveryPropertyGivesItsLabel()
    {
        // This count pins the label set, so adding or removing a label means updating 68.
        Assert.Equal(68, Labels.Length);
        foreach (var p in Labels)
            Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name);
    }

    [Fact]
    public void LookupByKeyFallsBackToEnglishForAnyCulture()
    {
        textRes_eng.Culture = new CultureInfo("cs-CZ");
        try
        {
            foreach (var p in Labels)
            {
                string label = textRes_eng.ResourceManager.GetString(p.Name, textRes_eng.Culture);
                Assert.False(string.IsNullOrEmpty(label), p.Name);
                Assert.Equal(label, textRes_eng.ResourceManager.GetString(p.Name, CultureInfo.InvariantCulture));
            }
        }
        finally
        {
            // Culture is static shared state, and resetting it keeps other tests from seeing
            // cs-CZ.
            textRes_eng.Culture = null;
        }
    }
}
