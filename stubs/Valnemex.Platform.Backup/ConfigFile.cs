// Stand-in for the maker's Valnemex.Platform.Backup library (not available): an XML file holding named objects
// (each written with the DataContractSerializer under its key).
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace Valnemex.Platform.Backup
{
    /// <summary>
    /// 設定ファイル。登録したオブジェクトをキーごとに 1 つの XML ファイルへ保存し、
    /// 読み込んだファイルの内容はキーを指定して参照します (登録したオブジェクトは書き換えません)。
    /// </summary>
    public class ConfigFile
    {
        private readonly Dictionary<string, (Type Type, object Value)> registered = new Dictionary<string, (Type, object)>();
        private Dictionary<string, object?> loaded = new Dictionary<string, object?>();

        /// <summary>保存の対象とするオブジェクトをキーで登録します。</summary>
        public void Register<T>(string key, T value) where T : class
        {
            this.registered[key] = (typeof(T), value);
        }

        /// <summary>登録したオブジェクトの現在の内容をファイルに書き込みます。</summary>
        public void Save(string filePath)
        {
            var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true, IndentChars = "\t" };
            using (XmlWriter writer = XmlWriter.Create(filePath, settings))
            {
                writer.WriteStartElement("ConfigFile");
                foreach (var entry in this.registered)
                {
                    writer.WriteStartElement("Entry");
                    writer.WriteAttributeString("Key", entry.Key);
                    new DataContractSerializer(entry.Value.Type).WriteObject(writer, entry.Value.Value);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// ファイルを読み込みます。登録したキーの項目を登録した型で復元し、Refer で参照できるようにします。
        /// 読めないファイルは例外になります。
        /// </summary>
        public void Load(string filePath)
        {
            var result = new Dictionary<string, object?>();
            using (XmlReader reader = XmlReader.Create(filePath, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true }))
            {
                reader.MoveToContent();
                if (reader.IsEmptyElement)
                {
                    reader.Read();
                }
                else
                {
                    reader.ReadStartElement("ConfigFile");
                    while (reader.IsStartElement("Entry"))
                    {
                        string key = reader.GetAttribute("Key") ?? string.Empty;
                        if (reader.IsEmptyElement)
                        {
                            reader.Read();
                            continue;
                        }
                        reader.ReadStartElement("Entry");
                        if (this.registered.TryGetValue(key, out var entry))
                        {
                            result[key] = new DataContractSerializer(entry.Type).ReadObject(reader);
                        }
                        else
                        {
                            reader.Skip();
                        }
                        reader.ReadEndElement();
                    }
                }
            }
            this.loaded = result;
        }

        /// <summary>最後に読み込んだファイルの、キーの項目を返します。項目がなければ null です。</summary>
        public T? Refer<T>(string key) where T : class
        {
            return this.loaded.TryGetValue(key, out object? value) ? value as T : null;
        }
    }
}
