/*
 * Keeps the program's settings in one static ConfigSettings instance that the rest of the program
 * reads and changes directly. XmlSerializer moves that instance to and from config.xml in the
 * user's application data folder. ReadConfig and Reset each replace the instance, so a reference
 * taken earlier keeps pointing at the old object. Menu check states are stored as a list of
 * key/value pairs searched by key. The plain classes below are the serialised shape of the file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;

namespace DecodesHistory
{
    /// <summary>
    /// The program's settings, kept in config.xml in the program's data folder.
    /// </summary>
    public static class Config
    {
        private static readonly NLog.Logger _NLogger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Replaced, not modified, by ReadConfig and Reset. Callers should read this property again
        /// after either call rather than hold on to an earlier object.
        /// </summary>
        public static ConfigSettings Settings { get; private set; } = new ConfigSettings();

        /// <summary>
        /// ApplicationData/DecodesHistory ($XDG_CONFIG_HOME/DecodesHistory under Mono).
        /// </summary>
        public static string DataFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DecodesHistory");
        public static string SessionsFolder => Path.Combine(DataFolder, "Sessions");
        public static string ExportsFolder => Path.Combine(DataFolder, "Exports");
        public static string TestDataFolder => Path.Combine(DataFolder, "TestData");
        public static string ConfigFile => Path.Combine(DataFolder, "config.xml");

        /// <summary>
        /// Reads config.xml; the defaults stand when it is missing or unreadable.
        /// </summary>
        public static void ReadConfig()
        {
            // Defaults are set first, so a missing file or a failed read leaves a fresh default
            // object rather than the previous settings.
            Settings = new ConfigSettings();
            if (!File.Exists(ConfigFile))
                return;
            try
            {
                using (var stream = File.OpenRead(ConfigFile))
                    Settings = (ConfigSettings)new XmlSerializer(typeof(ConfigSettings)).Deserialize(stream);
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is IOException)
            {
                // XmlSerializer reports bad XML as InvalidOperationException and read errors
                // surface as IOException. Both are logged and the defaults stay; any other
                // exception propagates to the caller.
                _NLogger.Error(ex);
            }
        }

        public static void WriteConfig()
        {
            // The folder may not exist before the first save. File.Create then replaces any
            // existing file completely.
            Directory.CreateDirectory(DataFolder);
            using (var stream = File.Create(ConfigFile))
                new XmlSerializer(typeof(ConfigSettings)).Serialize(stream, Settings);
        }

        /// <summary>
        /// Back to the defaults: the config file is deleted.
        /// </summary>
        public static void Reset()
        {
            // Nothing is written here: the file is gone until a later WriteConfig saves the
            // defaults.
            Settings = new ConfigSettings();
            if (File.Exists(ConfigFile))
                File.Delete(ConfigFile);
        }

        /// <summary>
        /// The saved check under key, or fallback when none is saved.
        /// </summary>
        public static bool GetCheck(string key, bool fallback = false)
        {
            // Find returns the first entry with the key. SetCheck keeps keys unique by updating an
            // existing entry in place.
            return Settings.MenuChecks.Find(c => c.Key == key)?.Value ?? fallback;
        }

        public static void SetCheck(string key, bool value)
        {
            MenuCheck check = Settings.MenuChecks.Find(c => c.Key == key);
            if (check == null)
                Settings.MenuChecks.Add(new MenuCheck { Key = key, Value = value });
            else
                check.Value = value;
        }
    }

    /// <summary>
    /// Everything the window persists.
    /// </summary>
    public class ConfigSettings
    {
        /// <summary>
        /// The colour strings are colour names or HTML values that the main window converts with
        /// ColorTranslator.
        /// </summary>
        public List<MenuCheck> MenuChecks { get; set; } = new List<MenuCheck>();
        public string UnjoinedColour { get; set; } = "LightYellow";
        public string AbortedColour { get; set; } = "LightPink";
        public string RejoinColour { get; set; } = "LightGreen";
        public string TempClearColour { get; set; } = "LightGray";
        public string HiddenColour { get; set; } = "Silver";
        public SwlMode SwlMode { get; set; } = SwlMode.Standard;
        public List<ColumnLayout> Columns { get; set; } = new List<ColumnLayout>();
        /// <summary>
        /// 0 means no size has been saved, and the window then keeps its designer size.
        /// </summary>
        public int WindowWidth { get; set; }
        public int WindowHeight { get; set; }
        public List<string> AllowedCalls { get; set; } = new List<string>();
        public List<string> BlockedCalls { get; set; } = new List<string>();
        public List<string> WorkedB4Calls { get; set; } = new List<string>();
        public List<DxccOverride> DxccOverrides { get; set; } = new List<DxccOverride>();
        public UserSettings User { get; set; } = new UserSettings();
    }

    /// <summary>
    /// The settings that Help > Settings edits.
    /// </summary>
    public class UserSettings
    {
        [Description("Your Maidenhead locator (4 or 6 characters), the start of distances and azimuths.")]
        public string HomeGrid { get; set; } = string.Empty;

        [Description("The address on which decodes are captured.")]
        public string CaptureAddress { get; set; } = "127.0.0.1";

        [Description("The UDP port on which decodes are captured.")]
        public int CapturePort { get; set; } = 2237;

        [Description("The address of the program that receives selected callsigns.")]
        public string ExternalAddress { get; set; } = "127.0.0.1";

        [Description("The UDP port of the program that receives selected callsigns.")]
        public int ExternalPort { get; set; } = 2238;

        /// <summary>
        /// When the current-sessions view is on, records newer than now minus this many minutes are
        /// shown.
        /// </summary>
        [Description("How many minutes back a current session reaches.")]
        public int SessionMinutes { get; set; } = 30;

        [Description("How many records View > Test data makes.")]
        public int TestRecordCount { get; set; } = 100;

        /// <summary>
        /// MemberwiseClone makes a shallow copy. Every member here is a string or an int, so the
        /// copy can be edited without touching the original.
        /// </summary>
        public UserSettings Clone()
        {
            return (UserSettings)MemberwiseClone();
        }
    }

    public class MenuCheck
    {
        public string Key { get; set; }
        public bool Value { get; set; }
    }

    public class ColumnLayout
    {
        public string Name { get; set; }
        public int DisplayIndex { get; set; }
        public int Width { get; set; }
        /// <summary>
        /// Starts as true, so an entry saved without a Visible element deserialises as visible.
        /// </summary>
        public bool Visible { get; set; } = true;
    }

    public class DxccOverride
    {
        /// <summary>
        /// The main window keeps one entry per callsign by removing older entries before it adds a
        /// new one.
        /// </summary>
        public string Callsign { get; set; }
        public int DxccId { get; set; }
    }

    /// <summary>
    /// How CellPainting uses the session colours (Settings > SWL colours).
    /// </summary>
    public enum SwlMode
    {
        /// <summary>
        /// Only the callsign cell gets the session colour as its background.
        /// </summary>
        Standard,
        /// <summary>
        /// Every cell of the row gets the session colour as its background.
        /// </summary>
        VisibleOther,
        /// <summary>
        /// Every cell of the row gets the session colour as its text colour.
        /// </summary>
        InvertedVisibleOther,
        /// <summary>
        /// The background is coloured only in rows whose callsign equals the selected row's
        /// callsign.
        /// </summary>
        HiddenOther,
        /// <summary>
        /// The text is coloured only in rows whose callsign equals the selected row's callsign.
        /// </summary>
        InvertedHiddenOther
    }
}
