/*
 * Keeps string values by key in first-insertion order and reads them through typed getters that
 * parse invariant-culture text. Indexed values are ordinary keys formed by Key, such as "Page(3)".
 * Getters do not fail on an absent or unparsable value; they return the empty string, 0, false or
 * DateTime.MinValue. XML round-trips through Items as a list of Item elements with Key and Value
 * attributes. Load deserializes a whole file, and the serializer rebuilds the store by setting
 * Items.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

namespace Library {
  // ProdData: a flat key to value store; indexed values use the key Name(index)

  public class ProdItem {
    [XmlAttribute] public String    Key     = String.Empty;
    [XmlAttribute] public String    Value   = String.Empty;
  }

  [XmlRoot("ProdData")]
  public class ProdData {

    /// <summary>
    /// m_value and m_order must hold the same keys. SetString, Remove and Clear each update both.
    /// </summary>
    private Dictionary<String, String>  m_value   = new Dictionary<String, String>();
    private List<String>                m_order   = new List<String>();

    [XmlElement("Item")]
    public ProdItem[] Items {
        // A new array is built on every read, so editing the returned items does not change the
        // store.
        get {
            List<ProdItem>  list    = new List<ProdItem>();

            foreach (String key in m_order) {
                list.Add(new ProdItem { Key = key, Value = m_value[key] });
            }

            return list.ToArray();
        }
        // Setting Items replaces all content. A duplicate key keeps its first position and its
        // last value, and null leaves the store empty.
        set {
            Clear();

            foreach (ProdItem item in value ?? new ProdItem[0]) {
                SetString(item.Key, item.Value);
            }
        }
    }

    public static String Key(String name, int index) {
        // Invariant formatting keeps the index in plain digits, so ("AnnIncome", 2) always gives
        // "AnnIncome(2)".
        return name + "(" + index.ToString(CultureInfo.InvariantCulture) + ")";
    }

    public void Clear() {
        m_value.Clear();
        m_order.Clear();
    }

    public bool TestValue(String key) {
        return m_value.ContainsKey(key);
    }

    public String[] ListValue() {
        return m_order.ToArray();
    }

    public String GetString(String key) {
        String      value;

        return m_value.TryGetValue(key, out value) ? value : String.Empty;
    }

    public String GetString(String key, int index) {
        return GetString(Key(key, index));
    }

    public int GetInt32(String key) {
        int         value;

        // NumberStyles.Integer rejects decimals, so "12.5" reads as 0, not 12.
        return Int32.TryParse(GetString(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
    }

    public int GetInt32(String key, int index) {
        return GetInt32(Key(key, index));
    }

    public decimal GetDecimal(String key) {
        decimal     value;

        return Decimal.TryParse(GetString(key), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0m;
    }

    public decimal GetDecimal(String key, int index) {
        return GetDecimal(Key(key, index));
    }

    public bool GetBoolean(String key) {
        String      value   = GetString(key);

        // Both "1", which SetBoolean writes, and "true" in any letter case read as true.
        return value == "1" || String.Compare(value, "true", true) == 0;
    }

    public DateTime GetDateTime(String key) {
        DateTime    value;

        return DateTime.TryParse(GetString(key), CultureInfo.InvariantCulture, DateTimeStyles.None, out value) ? value : DateTime.MinValue;
    }

    /// <summary>
    /// Overwriting a key keeps its original position in the order. A null value is stored as the
    /// empty string.
    /// </summary>
    public void SetString(String key, String value) {
        if (!m_value.ContainsKey(key)) {
            m_order.Add(key);
        }

        m_value[key] = value ?? String.Empty;
    }

    public void SetString(String key, int index, String value) {
        SetString(Key(key, index), value);
    }

    public void SetInt32(String key, int value) {
        SetString(key, value.ToString(CultureInfo.InvariantCulture));
    }

    public void SetDecimal(String key, decimal value) {
        SetString(key, value.ToString(CultureInfo.InvariantCulture));
    }

    public void SetDecimal(String key, int index, decimal value) {
        SetDecimal(Key(key, index), value);
    }

    public void SetBoolean(String key, bool value) {
        SetString(key, value ? "1" : "0");
    }

    public void SetDateTime(String key, DateTime value) {
        // Only the date is written; the time of day is dropped.
        SetString(key, value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
    }

    public void Remove(String key) {
        if (m_value.Remove(key)) {
            m_order.Remove(key);
        }
    }

    public static ProdData Load(String path) {
        using (Stream stream = File.OpenRead(path)) {
            return (ProdData) new XmlSerializer(typeof(ProdData)).Deserialize(stream);
        }
    }
  }
}
