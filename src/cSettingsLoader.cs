using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Reads the economy file into gEconomy.
/// </summary>
public static class cSettingsLoader
{
    /// <summary>
    /// Loads the economy file given to the game at launch: each section of the file fills the
    /// settings model of the same name; the table's zombie trigger comes from the coin settings.
    /// </summary>
    public static void LoadEconomy(TextAsset economyData)
    {
        XDocument doc = XDocument.Parse(economyData.text);
        gEconomy.generalSettings = ReadSection<mGeneralSettings>(doc, "generalSettings");
        gEconomy.coinSettings = ReadSection<mCoinSettings>(doc, "coinSettings");
        gEconomy.specialCoinSettings = ReadSection<mSpecialCoinSettings>(doc, "specialCoinSettings");
        CoinParty.General.gSimulation.zombieTrigger = gEconomy.coinSettings.zombieTrigger;
    }

    /// <summary>
    /// Reads one section.
    /// </summary>
    private static T ReadSection<T>(XDocument doc, string section)
    {
        XElement element = doc.Root.Element(section);
        XmlSerializer serializer = new XmlSerializer(typeof(T), new XmlRootAttribute(section));
        using (StringReader reader = new StringReader(element.ToString()))
        {
            return (T)serializer.Deserialize(reader);
        }
    }
}
