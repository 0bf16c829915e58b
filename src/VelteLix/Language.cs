/*
 * Serves localized strings through a lazily created singleton. The first get or setLanguage call
 * builds it and loads the language XML resource, storing the name, cn, en and jp attributes of
 * each child element as one entry keyed by name. Lookups then return the text for the current
 * language, which starts as cn.
 */
using System;
using System.Xml;

namespace VelteLix
{
	public class Language
	{
		private static Language _instance;
		
		private string _currentLanguage = cn;
		
		private HashMap _map = new HashMap(null);
		
	    public static string cn = "cn";

		public static string en = "en";

		public static string jp = "jp";
		
		public Language ()
		{	
		}

		public static string get(string key)
		{
			return getInstance().getValue(key);
		}

		public static void setLanguage(string kind)
		{
			getInstance().setLanguageValue(kind);
		}
		
		private static Language getInstance()
		{
			if( _instance == null){
				_instance = new Language();
				_instance.parseXML();
			}
			
			return _instance;
		}

		public void setLanguageValue(string value)
		{
			// Unknown codes are ignored, so the previous language stays in effect.
			if (value != cn && value != en && value != jp)
				return;
			
			_currentLanguage = value;
		}

		/// <summary>
		/// A missing key logs a message and returns an empty string; an exception is logged and
		/// also leaves the result empty.
		/// </summary>
		public string getValue(string key)
		{
			LanguageBean bean = null;
			string txt = string.Empty;
			try
			{
				bean = (LanguageBean)_map.get(key);
				
				if( bean == null ){
					UnityEngine.Debug.Log( "没有对应的语言翻译:"+key );	
					return string.Empty;
				}
				
				if (_currentLanguage == Language.en)
					txt = bean.en;
				else if (_currentLanguage == Language.cn)
					txt = bean.cn;
				else if (_currentLanguage == Language.jp)
					txt = bean.jp;
			}
			catch( Exception e )
			{
				UnityEngine.Debug.Log( e.Message + "\n" + e.StackTrace );
			}
			
			return txt;
		}

		public void putValue(string key, string cn, string en, string jp)
		{
			LanguageBean bean = null;
			try
			{
				bean = new LanguageBean();
				bean.key = key;
				bean.cn = cn;
				bean.en = en;
				bean.jp = jp;
				
				_map.put(key , bean);
			}
			catch( Exception e )
			{
				UnityEngine.Debug.Log( e.Message + "\n" + e.StackTrace );
			}
		}
		
		public void parseXML()
		{
			try
			{
				string txt = string.Empty + SceneTools.LoadResources("config/language/language");
				XmlDocument xmlDoc = new XmlDocument();
				// Without a resolver the parser fetches no external DTDs or entities.
				xmlDoc.XmlResolver = null;
				xmlDoc.LoadXml(txt);
				string name;
				string cn;
				string en;
				string jp;
				XmlNodeList elements = xmlDoc.DocumentElement.ChildNodes;
				// A child that is not an element, or an element missing any of the four
				// attributes, throws and ends parsing there; entries read before it are kept.
				foreach( XmlElement element in elements )
				{		
					name = StringUtil.chgSpace(element.Attributes["name"].Value);
					cn = StringUtil.chgSpace(element.Attributes["cn"].Value);
					en = StringUtil.chgSpace(element.Attributes["en"].Value);
					jp = StringUtil.chgSpace(element.Attributes["jp"].Value);
					
					putValue( name , cn , en , jp );
				}
			}
			catch(Exception e)
			{
				UnityEngine.Debug.Log(e.Message+"\n"+e.StackTrace);
			}
		}
	}
}
