/*
 * Loads and saves the program's database container at the two file paths that the settings hold,
 * and keeps those settings in one static property that the rest of the program reads. It also
 * holds small shared helpers. MultiPurposeSingleton gives one lazily built instance per type
 * argument. HTMLAlignments turns an alignment option into an HTML attribute. LanguagesCodes
 * expands a flat table of code and name pairs into display items for the translator's language
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace FBReader.Core
{
    /// <summary>Reads and writes the database files that the settings name.</summary>
    public static class DBLoaderSaver
    {
        public static DatabaseContainer LoadDB(AppSettings settings)
        {
            // Both file names come from the settings, the Facebook file first and the RSS file
            // second; the third argument is passed as null.
            return DatabaseContainer.DeSerializeBinaryFile(settings.AppFaceBookSettings.FileName, settings.AppRSSSetings.FileName, null);
        }

        /// <summary>Writes the database; with DontSavePostOnExit on, the posts that a saved file does not hold are left out.</summary>
        public static void SaveDB(DatabaseContainer container, AppSettings settings)
        {
            string fbFile = settings.AppFaceBookSettings.FileName;
            // Locking on the container itself makes a save wait for any other code that locks the
            // same object, and makes that code wait for the save.
            lock (container)
            {
                // The reduced save runs only when the Facebook file already exists, so the first
                // save with no file on disk always writes the full container.
                if (settings.AppFaceBookSettings.DontSavePostOnExit && File.Exists(fbFile))
                    container.SaveWithoutNewPosts(fbFile, settings.AppRSSSetings.FileName);
                else
                    container.SerializeToBinaryFile(fbFile, settings.AppRSSSetings.FileName);
            }
        }
    }

    /// <summary>What the core shares with every part of the program: the settings in force.</summary>
    public static class CoreShared
    {
        public static AppSettings ApplicationSettings { get; set; }
    }

    /// <summary>One instance of T for the whole program.</summary>
    public class MultiPurposeSingleton<T> where T : new()
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode is thread-safe, so T is constructed exactly once even
        /// when several threads read UniqueInstance for the first time together.
        /// </summary>
        private static readonly Lazy<T> instance = new Lazy<T>(() => new T());

        /// <summary>
        /// The static field belongs to each closed generic type, so
        /// MultiPurposeSingleton&lt;FacebookClient&gt; and any other type argument each hold a
        /// separate instance.
        /// </summary>
        public static T UniqueInstance
        {
            get { return instance.Value; }
        }
    }

    public static class HTMLAlignments
    {
        /// <summary>The HTML alignment attribute for the option.</summary>
        public static string GetHTMLTag(AlignmentOptions alignment)
        {
            // The enum member's name is lower-cased as it stands, so a member named Center would
            // give align="center".
            return string.Format("align=\"{0}\"", alignment.ToString().ToLowerInvariant());
        }
    }

    /// <summary>The languages the translator offers.</summary>
    public class LanguagesCodes
    {
        /// <summary>
        /// Pairs a display name with its value; the language list uses the language name as Name
        /// and its code as Value.
        /// </summary>
        public class DisplayItem<T>
        {
            public DisplayItem(string name, T value)
            {
                Name = name;
                Value = value;
            }

            public string Name { get; private set; }
            public T Value { get; private set; }

            public string FullName
            {
                // For example, Name "French" with Value "fr" gives "French (fr)", which ToString
                // also returns for list controls.
                get { return string.Format("{0} ({1})", Name, Value); }
            }

            public override string ToString()
            {
                return FullName;
            }
        }

        /// <summary>
        /// A flat array of code followed by name, so its length must stay even and each code must
        /// come directly before its name.
        /// </summary>
        private static readonly string[] codes =
            {
                "ar", "Arabic", "zh-CHS", "Chinese Simplified", "zh-CHT", "Chinese Traditional", "cs", "Czech", "da", "Danish",
                "nl", "Dutch", "en", "English", "fi", "Finnish", "fr", "French", "de", "German", "el", "Greek",
                "he", "Hebrew", "hu", "Hungarian", "it", "Italian", "ja", "Japanese", "ko", "Korean", "no", "Norwegian",
                "pl", "Polish", "pt", "Portuguese", "ru", "Russian", "es", "Spanish", "sv", "Swedish", "tr", "Turkish"
            };

        public LanguagesCodes()
        {
            // Item i takes its name from index 2i+1 and its code from index 2i; for i = 4 that is
            // "Danish" with the code "da". With an odd length, the integer division drops the last
            // entry.
            Languages = Enumerable.Range(0, codes.Length / 2)
                                  .Select(i => new DisplayItem<string>(codes[2 * i + 1], codes[2 * i]))
                                  .ToList();
        }

        public List<DisplayItem<string>> Languages { get; private set; }
    }
}
