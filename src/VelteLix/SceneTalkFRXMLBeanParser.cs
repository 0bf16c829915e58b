/*
 * Declares a partial class whose public parameterless constructor performs no initialization.
 */
using UnityEngine;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace VelteLix
{
    public partial class SceneTalkFRXMLBeanParser
    {
        public SceneTalkFRXMLBeanParser()
        {
        }
    }
}
