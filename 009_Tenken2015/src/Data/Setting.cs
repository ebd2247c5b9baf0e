/*
 * Keeps three XML documents in static state, loaded once by the static constructor: the main
 * settings file, an optional system settings file and a temp settings file that is created from a
 * built-in template when it is absent. Each property reads or writes the text of the first element
 * whose tag matches its key. Writes change only the in-memory document until SaveSetting or
 * SaveTemp writes it back to disk. Version is the one value read straight from a file on each
 * call.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Tenken2015.Util;

namespace Tenken2015.Data
{
    public class Setting
    {
        private static XmlDocument _sysSetting;
        private static XmlDocument _config;

        /// <summary>
        /// Backs SaveLoginInfo, Company and User, and is written back by SaveTemp rather than
        /// SaveSetting.
        /// </summary>
        private static XmlDocument _tmpConfig;


        static Setting()
        { 
            _sysSetting = new XmlDocument();
            _config = new XmlDocument();
            _tmpConfig = new XmlDocument();
            
            // The main settings file is loaded with no existence check, so a missing or malformed
            // file makes the static constructor throw, and any later use of Setting then fails
            // with TypeInitializationException.
            _config.Load(UtilConst.File_Setting);

            // When the system file is absent, _sysSetting stays empty, Node finds no elements, and
            // the Sys properties return null.
            if (File.Exists(UtilConst.File_SysSetting))
            {
                _sysSetting.Load(UtilConst.File_SysSetting);
            }

            // On first run the template below is written out, so the load after it always has a
            // file to read.
            if (!File.Exists(UtilConst.File_TempSetting))
            {
                File.WriteAllText(UtilConst.File_TempSetting,particularsettings);
            }
            _tmpConfig.Load(UtilConst.File_TempSetting);

            Setup();
        }

        /// <summary>
        /// The root element must be named setting, because SetValue appends any missing key under
        /// the first setting element.
        /// </summary>
        const string particularsettings = @"<?xml version=""1.0"" encoding=""utf-8""?>
<setting>
  <SaveLoginInfo></SaveLoginInfo>
  <Company></Company>
  <User></User>
  <HiddenListFields></HiddenListFields>
  <version>1.0</version>
</setting>
";

        public static void Setup()
        {

        }

        
        public static void SaveSetting()
        {
            _config.Save(UtilConst.File_Setting);
        }

        public static void SaveTemp()
        {
            _tmpConfig.Save(UtilConst.File_TempSetting);
        }


        /// <summary>
        /// Searches the whole document by tag name and returns only the first match, so a key that
        /// occurs twice is read and written through its first occurrence; null means no element has
        /// that tag.
        /// </summary>
        private static XmlNode Node(XmlDocument doc, string key)
        {
            XmlNodeList nodes = doc.GetElementsByTagName(key);
            if (nodes == null || nodes.Count < 1)
            {
                return null;
            }
            try
            {
                MethodBase sf = MethodBase.GetCurrentMethod();
                int t = nodes.Count;
            }
            catch
            {
                return null;
            }
            return nodes[0];

        }


        public static string GetSetting(string key)
        {
            
            return GetSetting(_config, key);
        }

        private static string GetSetting(XmlDocument doc, string key)
        {
            
            return GetSetting(doc, key, false);
        }

        /// <summary>
        /// Any exception while reading is logged and turned into null, so callers see the same
        /// result for a missing key and a failed read.
        /// </summary>
        private static string GetSetting(XmlDocument doc, string key, bool isCheck)
        {
            try
            {
                if (Node(doc, key) == null)
                {
                    return null;
                }
                return Node(doc, key).InnerText;
            }
            catch (Exception e)
            {
                Log.WriteLog(e);
            }
            return null;
        }

        /// <summary>
        /// A missing key is created as a new element under the first setting element; the document
        /// therefore needs that element, or the indexer yields null and the append throws.
        /// </summary>
        public static void SetValue(XmlDocument doc, string key, string value)
        {
            XmlNode node = Node(doc, key);
            if (node == null)
            {
                node = doc.CreateElement(key);
                doc.GetElementsByTagName("setting")[0].AppendChild(node);
            }
            node.InnerText = value;
        }

        public static string AttachFilePath
        {
            get { return GetSetting(_config, "AttachFilePath"); }
            set { SetValue(_config, "AttachFilePath", value); }
        }

        public static string PhotoFilePath
        {
            get { return GetSetting(_config, "PhotoFilePath"); }
            set { SetValue(_config, "PhotoFilePath", value); }
        }

        public static string ResizePx
        {
            // A missing or empty value falls back to the string "2048"; the value is returned as
            // text and is never parsed here.
            get { var result = GetSetting(_config, "ResizePx"); if (result == null || result == "") result = "2048"; return result; }
            set { SetValue(_config, "ResizePx", value); }
        }

        public static string KanriFieldName1
        {
            get { return GetSetting(_config, "KanriFieldName1"); }
            set { SetValue(_config, "KanriFieldName1", value); }
        }
        public static string KanriFieldName2
        {
            get { return GetSetting(_config, "KanriFieldName2"); }
            set { SetValue(_config, "KanriFieldName2", value); }
        }
        public static string KanriFieldName3
        {
            get { return GetSetting(_config, "KanriFieldName3"); }
            set { SetValue(_config, "KanriFieldName3", value); }
        }

        
        public static string SaveLoginInfo
        {
            get { return GetSetting(_tmpConfig, "SaveLoginInfo"); }
            set { SetValue(_tmpConfig, "SaveLoginInfo", value); }
        }
        public static string Company
        {
            get { return GetSetting(_tmpConfig, "Company"); }
            set { SetValue(_tmpConfig, "Company", value); }
        }
        public static string User
        {
            get { return GetSetting(_tmpConfig, "User"); }
            set { SetValue(_tmpConfig, "User", value); }
        }

        

        /// <summary>
        /// Reads ver.dat under the config path and returns its whole text as is, including any
        /// trailing newline, or "1.0" when the file is absent; the version element in the temp
        /// template is never read.
        /// </summary>
        public static string Version
        {
            get {
                var file = System.IO.Path.Combine(MemoLibrary_OBLELOR.Util.Const.ConfigPath, "ver.dat");
                if(!System.IO.File.Exists(file))return "1.0";

                return System.IO.File.ReadAllText(file);
            }
        }

        /// <summary>
        /// Returns null when the system settings file was absent at startup.
        /// </summary>
        public static string SysTilte
        {
            get { return GetSetting(_sysSetting, "Title"); }
        }
        public static string SysCompany
        {
            get { return GetSetting(_sysSetting, "Company"); }
        }

        public static string SysCopyright
        {
            get { return GetSetting(_sysSetting, "Copyright"); }
        }

        
        
    }
}
