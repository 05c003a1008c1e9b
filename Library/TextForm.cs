// TextForm: numbers as the text boxes and ledgers show them
using System;
using System.Globalization;

namespace Library {
  public static class TextForm {

    public static String SetReal(decimal value, int digits) {
        return value.ToString("N" + digits.ToString(CultureInfo.InvariantCulture));
    }

    public static decimal GetReal(String text) {
        decimal     value;

        return Decimal.TryParse(text.Replace("%", String.Empty), NumberStyles.Number, CultureInfo.CurrentCulture, out value) ? value : 0m;
    }
  }
}
