// StringTable: the program's texts by key, from Data/Lang.en.xml
using System;

namespace Library {
  public class StringTable {

    private ProdData    m_lang;

    public StringTable(ProdData lang) {
        m_lang      = lang;
    }

    public String this[String key] {
        get { return m_lang.TestValue(key) ? m_lang.GetString(key) : key; }
    }
  }
}
