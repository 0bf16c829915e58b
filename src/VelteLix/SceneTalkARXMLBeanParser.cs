/*
 * Supplies one part of a partial class: a public parameterless constructor that does nothing.
 */
using UnityEngine;

namespace VelteLix
{
    public partial class SceneTalkARXMLBeanParser
    {
        public SceneTalkARXMLBeanParser ()
        {
        }
    }
}
