/*
 * Reads "key = value" lines from a text file into a static list that every instance shares, then
 * answers lookups by key; it also parses MM/dd/yyyy date strings. LoadConfig must run before the
 * lookups or they find nothing, and each load appends, so duplicate keys pile up.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;



namespace BoatWeighIn {
    class BoatWeighInConfig  {

      private static List<Tuple<string, string>> cfg = new List<Tuple<string, string>>();


      public void LoadConfig(string configfile) {
        String line;
        try {

          System.IO.StreamReader file = new System.IO.StreamReader(configfile);
          while ((line = file.ReadLine()) != null) {
            System.Console.WriteLine(line);

            // A line whose first non-blank character is '#' is a comment.
            if (line.Trim().IndexOf("#") == 0)
              continue;

            if (line.IndexOf("=") < 0)
              continue;

              // The split is at the first '=', so "a = b=c" gives key "a" and value "b=c".
              string key   = line.Substring( 0, line.IndexOf("=") ).TrimEnd();
              string value = line.Substring( line.IndexOf("=")+1 ).TrimStart();
              cfg.Add(new Tuple<string,string>(key, value));

          }
          file.Close();
        }
        catch (Exception) {
          // Any failure while opening or reading the file lands here.
          string path = System.IO.Directory.GetCurrentDirectory(); 
          throw new Exception("The file BoatWeighIn.cfg cannot be found in " + path);
        }
      }


      /// <summary>
      /// Returns every value for the key in file order, or an empty list.
      /// </summary>
      public List<String> GetCFGValues(String key) {
        var keyvalues = new List<string>();
          foreach (Tuple<string,string> tuple in cfg) {
            if (tuple.Item1.Equals(key))
              keyvalues.Add( tuple.Item2 );
          }
        return keyvalues;
      }

      /// <summary>
      /// When a key repeats, the last value read wins; an unknown key gives "".
      /// </summary>
      public String GetCFGValue(String key) {
        string keyvalue = "";
          foreach (Tuple<string,string> tuple in cfg) {
            if (tuple.Item1.Equals(key))
              keyvalue = tuple.Item2;
          }
        return keyvalue;
      }


     public static DateTime GetConfigDate_MM_dd_yyyy(string dateValue) {

        // Default to today's date in case config file is invalid or has no date formats
        String  defaultConfigFormat = "MM/dd/yyyy";
        DateTime result = DateTime.Now;

        //Return todays date if no date format exists
        if ( dateValue == null || dateValue.Length < 1 ) {
          return result;
        }

        // The invariant culture keeps '/' a slash, whatever the machine's date separator.
        if ( DateTime.TryParseExact ( dateValue, defaultConfigFormat, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None,
                                  out result ) ) {
        }

        else {
             // Invalid input gives midnight today, while empty or null input gives the current
             // time.
             result = DateTime.Today;
        }
        return result;
      }
    }
}
