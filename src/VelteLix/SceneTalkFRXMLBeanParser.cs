using UnityEngine;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace VelteLix
{
    public partial class SceneTalkFRXMLBeanParser
    {
        /// <summary>
        /// Parameterless constructor required so XmlSerializer can instantiate this type.
        /// </summary>
        public SceneTalkFRXMLBeanParser()
        {
        }
    }
}
