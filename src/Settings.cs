/*
 * Keeps the application's settings in one shared Instance and moves it to and from XML, stored
 * either in a file beside the executable or as bytes in a per-user registry key. A successful load
 * replaces Instance with a freshly deserialized object, and every save serializes the current
 * Instance. XmlSerializer builds objects through the parameterless constructor, so its defaults
 * remain for elements absent from the stored XML.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace SetURLExecEx
{
    [Serializable]
    public class Settings{
        const string fileName = "SetURLExecEx.settings";

        public const string ImageViewURLReplaceName = "ImageViewURLReplace.dat";
        public const string ReplaceStrName = "ReplaceStr.txt";
        public const string defaultTxtName = "SetURLExec.txt";
        public const string defaultDatName = "URLExec.dat";
        public readonly string[] exURLExecName ={ "URLExec2.dat", "URLExec3.dat"};
        public string[] GetDatNames()
        {
            // Joins URLExec.dat, the two exURLExecName entries, the image and replace file names
            // and ExtraDatNames, then Distinct drops repeats; with the constructor's
            // ExtraDatNames, which repeat URLExec2.dat and URLExec3.dat, the result has five
            // names. ExtraDatNames must not be null, because Concat throws on a null source.
            return new string[]{defaultDatName}.Concat(exURLExecName).Concat(new string[]{ImageViewURLReplaceName, ReplaceStrName }).Concat(ExtraDatNames).Distinct().ToArray();
        }
        
        [NonSerialized]
        private static Settings _instance = null;

        public string[]        ExtraDatNames { get; set; }
        public ExecConfig[]    ExecConfigs { get; set; }
        public string          LastExec { get;set; }
        public Size            ClientSize { get; set; }
        public int             spliterDistance1 { get; set; }
        public int             spliterDistance2 { get; set; }

        public Settings()
        {
            this.ExtraDatNames= new string[]{ "URLExec2.dat", "URLExec3.dat"};
            this.ExecConfigs = new ExecConfig[0];
            this.ClientSize = Size.Empty;
            this.spliterDistance1 = 0;
            this.spliterDistance2 = 0;
        }
        public void AddExecConfig(ExecConfig ec)
        {
            // Copies the array, appends, and assigns a new array, so earlier references to
            // ExecConfigs keep the old contents; ExecConfigs must not be null.
            var l = new List<ExecConfig>(ExecConfigs);
            l.Add(ec);
            ExecConfigs = l.ToArray();
        }

        [XmlIgnore]
        public static Settings Instance {
            get {
                // Created lazily with the constructor defaults, so callers get a usable object
                // even when no load has run or the stored data was missing.
                if (_instance == null)
                {
                    _instance = new Settings();
                }
                return _instance;
            }
            set { _instance = value; }
        }

        public static void LoadFromXmlFile()
        {
            string filePath = GetSettingPath();

            // ファイルが無いときは初期化しない
            if (!File.Exists(filePath))
                return;

            try
            {
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(Settings));
                    // Replaces the shared object, so references taken from Instance before loading
                    // still point to the previous one.
                    Instance = (Settings)xmlSerializer.Deserialize(fs);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static void SaveToXmlFile()
        {
            string filePath = GetSettingPath();
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                try
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(Settings));

                    // シリアル化する
                    xmlSerializer.Serialize(fs, Instance);
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        // ファイルから読み込んでデシリアライズする
        public static void LoadFromBinaryFile()
        {
            // Reads the same XML file as LoadFromXmlFile but has no existence check, so a missing
            // file raises FileNotFoundException.
            string filePath = GetSettingPath();
            using (FileStream fs = new FileStream(filePath, FileMode.Open,FileAccess.Read))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Settings));

                // デシリアライズしてフィールドに格納
                Instance = (Settings)serializer.Deserialize(fs);
            }
        }

        // 設定値を保存する
        public static void SaveToBinaryFile()
        {
            string filePath = GetSettingPath();
            FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
            XmlSerializer serializer = new XmlSerializer(typeof(Settings));

            // シリアル化して書き込む
            serializer.Serialize(fs, Instance);
            fs.Close();
        }
        // レジストリから設定値を復元する
        public static void LoadFromRegistry()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Settings));
            RegistryKey key = GetSettingRegistry();
            // The XML bytes are kept in the key's unnamed default value. If nothing was ever
            // saved, GetValue returns null and Instance is left unchanged.
            byte[] vb = (byte[])key.GetValue("");
            // The bytes are already copied out, so the key can be closed before deserializing; a
            // stored value that is not a byte array makes the cast throw.
            key.Close();
            // 保存されていないときは初期化しない
            if (vb == null)
                return;
            MemoryStream ms = new MemoryStream(vb, false);
            Instance = (Settings)serializer.Deserialize(ms);
            ms.Close();
        }

        // レジストリに設定値を保存する
        public static void SaveToRegistry()
        {
            MemoryStream ms = new MemoryStream();
            XmlSerializer serializer = new XmlSerializer(typeof(Settings));
            serializer.Serialize(ms, Instance);
            RegistryKey key = GetSettingRegistry();
            // ToArray returns only the bytes written, and they are stored as a binary value under
            // the unnamed default entry.
            key.SetValue("", ms.ToArray());
            ms.Close();
            key.Close();
        }

        static string GetSettingPath()
        {
            return Path.Combine(Application.StartupPath, fileName);
        }

        static RegistryKey GetSettingRegistry()
        {
            // CreateSubKey opens or creates the key under HKEY_CURRENT_USER, so even
            // LoadFromRegistry leaves an empty key behind.
            return Registry.CurrentUser.CreateSubKey(@"Software\" +Application.CompanyName + @"\" + Application.ProductName );
        }
    
    }

}
