/*
 * A thin map over a non-generic Hashtable, either a new one or one the caller supplies. Writes,
 * reads, removals and membership checks all go through that one table, and a null key is turned
 * away at the start: put and remove log a message, get returns null, and contains logs and returns
 * false. getInstance returns the same live table, and copyTo passes every entry through the
 * destination's put.
 */
using System.Collections;
using UnityEngine;

namespace VelteLix
{
    public class HashMap
    {
        private Hashtable _hashTable;
        /// <summary>
        /// A supplied table is used as it is, not copied, so the caller and this map see each
        /// other's changes.
        /// </summary>
        public HashMap(Hashtable table = null)
        {
            if (table == null)
            {
              _hashTable = new Hashtable();
            }
            else
            {
                _hashTable = table;
            }
        }
        /// <summary>
        /// 添加。有则修改，否则添加
        /// 使用键值来判断
        /// </summary>
        /// <param name="ikey">键值</param>
        public void put(object ikey, object ivalue)
        {
            if (ikey == null)
            {
                Debug.Log("key is null");
                return;
            }
            _hashTable.Remove(ikey);
            _hashTable[ikey] = ivalue;
        }
        /// <summary>
        /// 将key对应的值值返回
        /// </summary>
        /// <param name="ikey">键值</param>
        public object get(object ikey)
        {
            if (ikey == null)
                return null;
            return _hashTable[ikey];
        }
        public int count
        {
            get
            {
                return _hashTable.Count;
            }
        }
        /// <summary>
        /// 移除指定key的值
        /// </summary>
        /// <param name="ikey">键值</param>
        public object remove(object ikey)
        {
            if (ikey == null)
            {
                Debug.Log("key is null");
                return null;
            }

            object val = _hashTable[ikey];
            _hashTable.Remove(ikey);
            return val;
        }
        /// <summary>
        /// 判断Hashmap是否有指定的key值 
        /// </summary>
        /// <param name="ikey">键值</param>
        public bool contains(object ikey)
        {
            if (ikey == null)
            {
                Debug.Log("key is null");
                return false;
            }
            // This tests the stored value, not the key, so a key that was put with a null value
            // reads as absent.
            return _hashTable[ikey] == null ? false : true;
        }

        public void clear()
        {
            _hashTable.Clear();
        }
        public ArrayList getKeyList()
        {
            return new ArrayList(_hashTable.Keys);
        }
        public Hashtable getInstance()
        {
            return _hashTable;
        }
        /// <summary>
        /// 把map转成字符串
        /// </summary>
        public string toString()
        {
            string str = string.Empty;
            foreach (DictionaryEntry de in _hashTable)
            {
                // Each entry becomes one line, such as "[a]=1" followed by a newline, in the
                // Hashtable's own enumeration order.
                str += "[" + de.Key.ToString() + "]" + "=" + de.Value.ToString() + "\n";
            }
            return str;
        }
        public void copyTo(HashMap destMap)
        {
            if (destMap == null)
                return;
            foreach (DictionaryEntry de in _hashTable)
            {
                // This goes through put, so keys already in destMap are overwritten and its other
                // entries are kept.
                destMap.put(de.Key, de.Value);
            }
        }
    }
}
