/*
 * Defines a single-digit XML code for each combination of retained and non-retained PIS, COFINS
 * and CSLL that the enum members name.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace plugin_galrino_v203_rtc {
    /// <summary>
    /// Static and stateless; it exists only to scope the nested enum, which is referenced as
    /// ParamsRTC.TSTipoRetPISCofins.
    /// </summary>
    public static class ParamsRTC {
        /// <summary>
        /// XmlSerializer writes and reads the XmlEnum strings "0" to "9", not the member names. An
        /// unlisted digit fails deserialization. The implicit integer values happen to equal those
        /// digits, so PisCofinsCsllRetidos serializes as "3" and casts to 3. Reordering members
        /// breaks the cast match but not the XML.
        /// </summary>
        public enum TSTipoRetPISCofins {
            
            /// <remarks/>
            [System.Xml.Serialization.XmlEnumAttribute("0")]
            NaoRetidos,
            
            /// <remarks/>
            [System.Xml.Serialization.XmlEnumAttribute("1")]
            PisCofinsRetido,
            
            /// <remarks/>
            [System.Xml.Serialization.XmlEnumAttribute("2")]
            PisCofinsNaoRetido,
            
            /// <remarks/>
            [System.Xml.Serialization.XmlEnumAttribute("3")]
            PisCofinsCsllRetidos,
            
            /// <remarks/>
            [System.Xml.Serialization.XmlEnumAttribute("4")]
            PisCofinsRetidosCsllNaoRetido,
            
            /// <remarks/>
            [System.Xml.Serialization.XmlEnumAttribute("5")]
            PisRetidoCofinsCsllNaoRetido,
            
            /// <remarks/>
            [System.Xml.Serialization.XmlEnumAttribute("6")]
            CofinsRetidoPisCsllNaoRetido,
            
            /// <remarks/>
            [System.Xml.Serialization.XmlEnumAttribute("7")]
            PisNaoRetidoCofinsCsllRetidos,
            
            /// <remarks/>
            [System.Xml.Serialization.XmlEnumAttribute("8")]
            PisCofinsNaoRetidosCsllRetido,
            
            /// <remarks/>
            [System.Xml.Serialization.XmlEnumAttribute("9")]
            CofinsNaoRetidoPisCsllRetidos,
        }
    }
}
