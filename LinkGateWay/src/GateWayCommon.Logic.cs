/*
 * Gives a sensor object the readings that logic rules can compare against levels, and fills one
 * reading's level list with preset bands and colours. setSensorKeyAndUnit adds any missing reading
 * with its unit and data type. getDefaultSensorRange then replaces one reading's configs with the
 * bands for its key.
 */
using System.Linq;
using DeviceCommon;

namespace LinkGateWay
{
    public partial class GateWayCommon
    {
        public partial class sidObject
        {
            /// <summary>
            /// Adds to attrKeyConfigs each reading of a sensor that a logic rule can test against
            /// a level ("in"), with its unit; readings already there are kept.
            /// </summary>
            public void setSensorKeyAndUnit()
            {
                // Each row holds a key and then its unit; a sensor reading not listed here is
                // never added.
                string[,] keys =
                {
                    { "temperature", "°C" }, { "humidity", "%" }, { "pm25", "μg/m³" },
                    { "pm10", "μg/m³" }, { "co2", "ppm" }, { "tvoc", "mg/m³" }
                };
                for (int i = 0; i < keys.GetLength(0); i++)
                {
                    string key = keys[i, 0];
                    // Keys already present are skipped, so repeated calls keep existing entries
                    // and their levels.
                    if (attrKeyConfigs.Any(p => p.key == key)) continue;
                    // The data type comes from the sensor attribute with the same key. When
                    // attributes is null, no attribute matches, or the match has no data_type, it
                    // falls back to float.
                    UploadProjectInfoToClound.Function attr = attributes?.FirstOrDefault(p => p.key == key);
                    attrKeyConfigs.Add(new SidObjAdditionalConfigs { key = key, unit = keys[i, 1], type = attr?.data_type ?? "float" });
                }
            }

            /// <summary>
            /// Fills a reading's levels with the usual ones (start exclusive, end inclusive).
            /// </summary>
            public void getDefaultSensorRange(SidObjAdditionalConfigs item)
            {
                // A null reading is ignored; configs itself must already exist.
                if (item == null) return;
                string[][] levels;
                switch (item.key)
                {
                    case "temperature": levels = new[] { new[] { "Cold", "-40", "18" }, new[] { "Comfortable", "18", "26" }, new[] { "Hot", "26", "100" } }; break;
                    case "humidity": levels = new[] { new[] { "Dry", "0", "40" }, new[] { "Comfortable", "40", "70" }, new[] { "Humid", "70", "100" } }; break;
                    case "pm25": levels = new[] { new[] { "Good", "0", "35" }, new[] { "Moderate", "35", "75" }, new[] { "Poor", "75", "1000" } }; break;
                    case "pm10": levels = new[] { new[] { "Good", "0", "50" }, new[] { "Moderate", "50", "150" }, new[] { "Poor", "150", "1000" } }; break;
                    case "co2": levels = new[] { new[] { "Good", "0", "1000" }, new[] { "Moderate", "1000", "2000" }, new[] { "Poor", "2000", "10000" } }; break;
                    case "tvoc": levels = new[] { new[] { "Good", "0", "0.6" }, new[] { "Moderate", "0.6", "2" }, new[] { "Poor", "2", "100" } }; break;
                    // Any other key gets two bands: 0 to 50, then 50 to 65535.
                    default: levels = new[] { new[] { "Low", "0", "50" }, new[] { "High", "50", "65535" } }; break;
                }
                // The colour is picked by band index modulo three. Band 0 takes the first colour
                // and band 2 the third, and the two-band default uses only the first two.
                string[] colors = { "#00B050", "#FFC000", "#FF0000" };
                // Cleared first, so any levels already on the reading are replaced, not merged.
                item.configs.Clear();
                for (int i = 0; i < levels.Length; i++)
                    item.configs.Add(new SidObjAdditionalLevelConfigs { desc = levels[i][0], start = levels[i][1], end = levels[i][2], color = colors[i % colors.Length] });
            }
        }
    }
}
