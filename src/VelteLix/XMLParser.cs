/*
 * Provides static entry points that pass message XML to the client receive, client send and web
 * order parsers. It also groups animation clip names, given one per line, under a base name with
 * any trailing number removed. AniSoundXMLBeanParser builds its sound map from fixed entries
 * written in code rather than from any input.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using UnityEngine;

namespace VelteLix
{
    /**
     * XML解析器
     */
    public class XMLParser
    {
        /**
        * 客户端接收服务端消息解析
        * */
        public static HashMap parserClientRecvXML(string xml)
        {
            // A new parser object is created on every call, so nothing carries over from one
            // message to the next.
            ClientRecvParser clientRecvParser = new ClientRecvParser();
            return clientRecvParser.parser(xml);
        }

        /**
        * 客户端发往服务端消息解析
        * */
        public static HashMap parserClientSendXML(string xml)
        {
            ClientSendParser clientSendParser = new ClientSendParser();
            return clientSendParser.parser(xml);
        }

        /**
        * 服务端接收WEB客户端消息解析
        * */
        public static HashMap parserWebOrderRecvXML(string xml)
        {
            WebOrderRecvParser clientWebOrderRecvParser = new WebOrderRecvParser();
            return clientWebOrderRecvParser.parser(xml);
        }

        public static HashMap parserAniClipXML(string xml)
        {
            HashMap aniClipMap = new HashMap();

            // Null or empty input returns an empty map rather than null.
            if (xml == null || xml == string.Empty)
            {
                return aniClipMap;
            }

            // Input is one clip name per line; a line that is empty after StringUtil.chgSpace is
            // skipped.
            string[] list = xml.Split('\n');

            string[] nameParts;

            string name = "";
            string aniName ="";
            List<string> aniClipNameList;

            string line = "";

            for (int i = 0; i < list.Length; i++)
            {
                line = list[i];
                line = StringUtil.chgSpace(line);

                if (line == string.Empty)
                {
                    continue;
                }

                name = line;
                nameParts = name.Split('_');
                // A name with no underscore is logged and left out of the map, since no suffix can
                // be split from it.
                if (nameParts.Length < 2)
                {
                    Debug.Log("动作名称属性小于2:len:" + nameParts.Length + " clipName:" + name);
                    continue;
                }
                aniName = string.Empty;

                //去掉_0,_1这样的片段
                string lastPart = StringUtil.chgSpace(nameParts[nameParts.Length - 1]);
                // The base name drops a numeric last segment or a single trailing digit of that
                // segment. "Run_Attack_1" groups under "Run_Attack", "Walk_Loop2" under
                // "Walk_Loop", and "Idle_Stand" under its own full name.
                if (StringUtil.isNumber(lastPart) || StringUtil.isNumber(lastPart.Substring(lastPart.Length - 1)))
                {
                    if (StringUtil.isNumber(nameParts[nameParts.Length - 1]))
                    {
                        for (int j = 0; j < nameParts.Length - 1; j++)
                        {
                            if (j == 0)
                            {
                                aniName = nameParts[j];
                            }
                            else
                            {
                                aniName = aniName + "_" + nameParts[j];
                            }
                        }
                    }
                    else if (StringUtil.isNumber(lastPart.Substring(lastPart.Length - 1)))
                    {
                        for (int j = 0; j < nameParts.Length - 1; j++)
                        {
                            if (j == 0)
                            {
                                aniName = nameParts[j];
                            }
                            else
                            {
                                aniName = aniName + "_" + nameParts[j];
                            }
                        }
                        aniName = aniName + "_" + lastPart.Substring(0, lastPart.Length - 1);
                    }

                }
                else
                {
                    aniName =name;
                }

                // The group key is the base name, while the list holds the full clip names that
                // share it, in input order.
                aniClipNameList = (List<string>)aniClipMap.get(aniName);
                if (aniClipNameList == null)
                {
                    aniClipNameList = new List<string>();
                    aniClipMap.put(aniName,aniClipNameList);
                }

                aniClipNameList.Add(name);
                
            }

            return aniClipMap;
        }
    }

    /**
     * 动作声音解析
     * */
    public class AniSoundXMLBeanParser
    {

        public AniSoundXMLBeanParser()
        {
        }

        /// <summary>
        /// Each entry is keyed by the same string passed as the first argument to init.
        /// </summary>
        public HashMap parser()
        {
            HashMap map = new HashMap();

            try
            {
                AniSoundXMLBean bean = new AniSoundXMLBean();
                bean.init("NanJunZhu1_GongJi_1", "1.0", @"Sound/jian/onehandswinglarge1");
                map.put("NanJunZhu1_GongJi_1", bean);

                bean = new AniSoundXMLBean();
                bean.init("NanJunZhu1_GongJi_2", "1.0", @"Sound/jian/onehandswinglarge2");
                map.put("NanJunZhu1_GongJi_2", bean);

                bean = new AniSoundXMLBean();
                bean.init("NanJunZhu1_GongJi_3", "1.0", @"Sound/jian/onehandswinglarge3");
                map.put("NanJunZhu1_GongJi_3", bean);

                bean = new AniSoundXMLBean();
                bean.init("XueYuXiongRen_JiFeiDead", "1.0", @"Sound/jian/arrowstab_01");
                map.put("XueYuXiongRen_JiFeiDead", bean);

            }
            catch (Exception ex)
            {
                // On an exception, the method logs it and returns whatever entries were added
                // before the failure instead of throwing.
                Debug.Log(ex.Message + "\n" + ex.StackTrace);
            }
            return map;
        }

    }
}
