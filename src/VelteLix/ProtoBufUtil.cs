/*
 * Converts between protobuf-net messages and byte arrays through a MemoryStream. Both directions
 * return null on bad input instead of throwing: a null or empty array, a null type or a null
 * object ends the call early, and any exception is sent to Unity's error log.
 */
using System;
using ProtoBuf;
using System.IO;

namespace VelteLix
{
    public class ProtoBufUtil
    {
        public ProtoBufUtil()
        {
        }

        public static object toObject(byte[] msg, Type type)
        {
            try
            {
                if (msg == null || msg.Length == 0 || type == null)
                {
                    return null;
                }
                
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(msg,0,msg.Length);
                    // Writing leaves the stream at its end, so it is rewound to let Deserialize
                    // read from the first byte.
                    ms.Position = 0;
                    return ProtoBuf.Meta.RuntimeTypeModel.Default.Deserialize(ms,null,type);
                } 
            }
            catch (Exception error)
            {
                UnityEngine.Debug.LogError(error.Message + " type:" + type.ToString() + " "  + error.StackTrace);
            }
            
            return null;
        }
        
        public static byte[] toBytes(object obj)
        {
            try
            {
                if (obj == null)
                {
                    return null;
                }
                using (MemoryStream ms = new MemoryStream())
                {
                    Serializer.Serialize(ms, obj);
                    byte[] bytes=new byte[ms.Length];
                    // Serialize leaves Position at the end, so the stream is rewound before its
                    // full Length is copied into the array.
                    ms.Position=0;
                    ms.Read(bytes,0,bytes.Length);
                    return bytes;
                }           
            }
            catch (Exception error)
            {
                UnityEngine.Debug.LogError(error.Message + " "  + error.StackTrace);
            }
            
            return null;
        }
        
    }
}
