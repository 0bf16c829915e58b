// TEMPORARY (step 3 branch only): the three order-config entries of XMLParser.cs, copied as it
// declares them, until XMLParser.cs (which needs step 2's AniSoundXMLBean) joins the build.
// Delete at the merge.
namespace VelteLix
{
    public partial class XMLParser
    {
        public static HashMap parserClientRecvXML(string xml)
        {
            HashMap root;
            ClientRecvParser clientRecvParser = new ClientRecvParser();
            root = clientRecvParser.parser(xml);
            return root;
        }

        public static HashMap parserClientSendXML(string xml)
        {
            HashMap root;
            ClientSendParser clientSendParser = new ClientSendParser();
            root = clientSendParser.parser(xml);
            return root;
        }

        public static HashMap parserWebOrderRecvXML(string xml)
        {
            HashMap root;
            WebOrderRecvParser clientWebOrderRecvParser = new WebOrderRecvParser();
            root = clientWebOrderRecvParser.parser(xml);
            return root;
        }
    }
}
