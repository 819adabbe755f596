using System;

namespace BoatWeighIn {
  /// <summary>
  /// Weight checks and the conversion between pounds and kilograms, on the text of the weight boxes.
  /// </summary>
  static class WeightsAndConversionUtils {
    private const double poundsPerKilogram = 2.20462;

    /// <summary>
    /// Example: "211.64" gives "96.00". Text that is not a number gives "".
    /// </summary>
    public static string StrPoundsToStrKilograms(string pounds) {
      double value;
      if (!Double.TryParse(pounds, out value)) return "";
      return (value / poundsPerKilogram).ToString("0.00");
    }

    /// <summary>
    /// Example: "51" gives "112.44". Text that is not a number gives "".
    /// </summary>
    public static string StrKilogramsToStrPounds(string kilograms) {
      double value;
      if (!Double.TryParse(kilograms, out value)) return "";
      return (value * poundsPerKilogram).ToString("0.00");
    }

    public static bool isNumber(string text) {
      double value;
      return Double.TryParse(text, out value);
    }

    /// <summary>
    /// True where weight is a number at or above minWeight; false where either is not a number.
    /// </summary>
    public static bool WeightGtEqMinWeight(string weight, string minWeight) {
      double value, minimum;
      if (!Double.TryParse(weight, out value) || !Double.TryParse(minWeight, out minimum)) return false;
      return value >= minimum;
    }
  }
}
