/*
 * Free-form info block with an Id, a Text and a list of id/value pairs. The constructor creates
 * the list, and AddTextInfo appends to it but refuses to go past 20 entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Api.Forms
{
    [Guid("4A7954E4-5FBC-41C8-8FA8-EADE6EF88930"),
    ComVisible(true),
    Serializable]
    public class InfoField
    {
        public InfoField() 
        {
            TextInfo = new List<IdValuePair>();
        }

        public string Id { get; set; }

        public string Text { get; set; }

        [XmlElement("TextInfo")]
        public List<IdValuePair> TextInfo { get; set; }

        /// <exception cref="NotSupportedException">Более 20 пар идентификаторов и значений</exception> 
        public void AddTextInfo(string id, string value)
        {
            // The check runs before the add, so the 21st call throws and the list keeps its 20
            // entries; pairs placed directly into TextInfo skip this check.
            if (TextInfo.Count >= 20)
                throw new NotSupportedException("Не допускается хранение более 20 пар идентификаторов и значений.");

            TextInfo.Add(new IdValuePair(id, value));
        }
    }
}
