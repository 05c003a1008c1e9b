// MyUrlEscape: a value escaped for a URL query
using System;

namespace Library {
  public static class MyUrlEscape {

    public static String Out(String value) {
        return Uri.EscapeDataString(value ?? String.Empty);
    }
  }
}
