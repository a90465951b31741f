using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace PQA
{
    /// <summary>
    /// The texts of the forms in each language. language.xml holds the English texts and is
    /// written on the first start from the forms themselves; another language comes from
    /// language_{code}.xml beside the program. A file has one Form element per form type, holding
    /// one Item per field of that form: the Text of a control or item, or the value of a
    /// promptInfo/headerInfo string.
    /// </summary>
    public static class Language
    {
        private static readonly string enXmlPath = Application.StartupPath + "\\language.xml";

        /// <summary>True when language.xml existed as the program started.</summary>
        public static bool bExistEnXml = File.Exists(enXmlPath);

        /// <summary>Open from CreateXml until Form_main_FormClosed ends the document.</summary>
        public static XmlTextWriter xmlWriter;

        private static string currentLang = "en";
        private static XmlDocument langDoc;
        private static readonly List<string> writtenForms = new List<string>();

        /// <summary>
        /// What CreateFormInfo has written into language.xml this session: while the file's root
        /// is still open, English is read from here.
        /// </summary>
        private static readonly XmlDocument writtenDoc = new XmlDocument();

        /// <summary>
        /// Starts language.xml and leaves its root element open for CreateFormInfo.
        /// </summary>
        public static void CreateXml()
        {
            xmlWriter = new XmlTextWriter(enXmlPath, Encoding.UTF8);
            xmlWriter.Formatting = Formatting.Indented;
            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement("Language");
            xmlWriter.WriteAttributeString("code", "en");
        }

        /// <summary>
        /// Writes the texts of form into language.xml, once per form type.
        /// </summary>
        public static void CreateFormInfo(Form form)
        {
            string formName = form.GetType().Name;
            if (xmlWriter == null || writtenForms.Contains(formName))
                return;
            writtenForms.Add(formName);
            xmlWriter.WriteStartElement("Form");
            xmlWriter.WriteAttributeString("name", formName);
            if (writtenDoc.DocumentElement == null)
                writtenDoc.AppendChild(writtenDoc.CreateElement("Language"));
            XmlElement formNode = (XmlElement)writtenDoc.DocumentElement.AppendChild(writtenDoc.CreateElement("Form"));
            formNode.SetAttribute("name", formName);
            foreach (FieldInfo field in TextFields(form))
            {
                string text = GetText(form, field);
                if (!string.IsNullOrEmpty(text))
                {
                    xmlWriter.WriteStartElement("Item");
                    xmlWriter.WriteAttributeString("name", field.Name);
                    xmlWriter.WriteString(text);
                    xmlWriter.WriteEndElement();
                    XmlElement item = (XmlElement)formNode.AppendChild(writtenDoc.CreateElement("Item"));
                    item.SetAttribute("name", field.Name);
                    item.InnerText = text;
                }
            }
            xmlWriter.WriteEndElement();
            xmlWriter.Flush();
        }

        /// <summary>
        /// Chooses the language whose texts RefreshLanguage applies, and keeps it in MyConfig.INI
        /// for the next start.
        /// </summary>
        public static void SetLang(string code)
        {
            currentLang = code;
            langDoc = null;
            IniFiles ini = new IniFiles(Application.StartupPath + "\\MyConfig.INI");
            if (ini.ReadString("Language", "Default", "en") != code)
                ini.WriteString("Language", "Default", code);
        }

        /// <summary>
        /// The language kept in MyConfig.INI: "zh" or another code, "en" when none was kept.
        /// </summary>
        public static string ReadDefaultLanguage()
        {
            return new IniFiles(Application.StartupPath + "\\MyConfig.INI").ReadString("Language", "Default", "en");
        }

        /// <summary>
        /// Puts the chosen language's texts on form. Does nothing when the language file or the
        /// form's entry is missing.
        /// </summary>
        public static void RefreshLanguage(Form form)
        {
            XmlDocument doc = LoadLanguage();
            if (doc == null)
                return;
            XmlNode formNode = doc.SelectSingleNode("/Language/Form[@name='" + form.GetType().Name + "']");
            if (formNode == null)
                return;
            foreach (FieldInfo field in TextFields(form))
            {
                XmlNode item = formNode.SelectSingleNode("Item[@name='" + field.Name + "']");
                if (item == null)
                    continue;
                if (field.FieldType == typeof(string))
                {
                    field.SetValue(form, item.InnerText);
                    continue;
                }
                object target = field.GetValue(form);
                PropertyInfo textProperty = target == null ? null : target.GetType().GetProperty("Text", typeof(string));
                if (textProperty != null && textProperty.CanWrite)
                    textProperty.SetValue(target, item.InnerText, null);
            }
        }

        private static XmlDocument LoadLanguage()
        {
            if (langDoc != null)
                return langDoc;
            if (currentLang == "en" && writtenDoc.DocumentElement != null)
                return writtenDoc;
            string path = currentLang == "en" ? enXmlPath : Application.StartupPath + "\\language_" + currentLang + ".xml";
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                langDoc = doc;
            }
            catch (Exception)
            {
                // A missing or unfinished file leaves the texts as they are.
            }
            return langDoc;
        }

        /// <summary>
        /// The text fields of the form's own class and of its base classes in this program.
        /// </summary>
        private static IEnumerable<FieldInfo> TextFields(Form form)
        {
            List<FieldInfo> fields = new List<FieldInfo>();
            for (Type type = form.GetType(); type.Assembly == typeof(Language).Assembly; type = type.BaseType)
                fields.AddRange(type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
            foreach (FieldInfo field in fields)
            {
                if (field.FieldType == typeof(string))
                {
                    if (field.Name.StartsWith("promptInfo") || field.Name.StartsWith("headerInfo"))
                        yield return field;
                }
                else if (field.FieldType.GetProperty("Text", typeof(string)) != null)
                {
                    yield return field;
                }
            }
        }

        private static string GetText(Form form, FieldInfo field)
        {
            object value = field.GetValue(form);
            if (value == null || value is string)
                return (string)value;
            return value.GetType().GetProperty("Text", typeof(string)).GetValue(value, null) as string;
        }
    }
}
