/*
 * Builds a fixed catalog of shop goods kinds from values written in the code, without reading any
 * input. parser creates one ShopGoodsKindBean per kind, fills it through init with five strings,
 * and stores it in a HashMap under a key equal to the bean's first init argument. Each call builds
 * and returns a new map holding the same entries.
 */
namespace VelteLix
{
	public class ShopGoodsKindBeanParser
	{
		public ShopGoodsKindBeanParser()
		{
		}
		/// <summary>
		/// Returns a map of 23 kinds. Callers look a kind up by its key string, such as "WuQi". The
		/// second init argument repeats across entries ("B4" for both ZhangAi and DaoJu, "B5" for
		/// both EditorRoad and WuQi), so it cannot pick out a kind on its own.
		/// </summary>
		public HashMap parser()
		{
			//字符串哈希表
			HashMap hashMap = new HashMap(null);
			try
			{
				// The variable is given a new bean before every init, so each map value is a
				// separate object. Reusing one bean would leave every key pointing at the last
				// kind initialized.
				global::ShopGoodsKindBean shopGoodsKindBean = new global::ShopGoodsKindBean();
				// The six entries from here through SceneWalkable share "Building" as their fourth
				// argument, which groups them; the later entries use other group names.
				shopGoodsKindBean.init("ZhuangShi", "B3", "装饰", "Building", "ShanDianJiZhe2");
				hashMap.put("ZhuangShi", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("XiTong", "B0", "系统", "Building", "TaiSiTuo2");
				hashMap.put("XiTong", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("JunShi", "B2", "军事", "Building", "YingRen2");
				hashMap.put("JunShi", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("ZhangAi", "B4", "障碍", "Building", "SnowMonster2");
				hashMap.put("ZhangAi", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("EditorRoad", "B5", "道路", "Building", "XiongGuai2");
				hashMap.put("EditorRoad", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("SceneWalkable", "B6", "场景障碍", "Building", "YingRen2");
				hashMap.put("SceneWalkable", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("DaoJu", "B4", "道具", "DaoJu", "ShiXueWuShi2");
				hashMap.put("DaoJu", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("WuQi", "B5", "武器", "WuQi", "ShanDianJiZhe2");
				hashMap.put("WuQi", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("ShiBing", "B1", "士兵", "ShiBing", "YingRen2");
				hashMap.put("ShiBing", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				// The eight entries from Defense through GunPipe share the group "LingJian". Their
				// codes use the prefix FL for the first four and HL for the last four.
				shopGoodsKindBean.init("Defense", "FL1", "防御零件", "LingJian", "XiongGuai2");
				hashMap.put("Defense", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("Life", "FL2", "生命零件", "LingJian", "SnowMonster2");
				hashMap.put("Life", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("Move", "FL3", "移动零件", "LingJian", "SnowMonster2");
				hashMap.put("Move", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("Dodge", "FL4", "闪避零件", "LingJian", "YingRen2");
				hashMap.put("Dodge", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("Fire", "HL1", "火力零件", "LingJian", "XiongGuai2");
				hashMap.put("Fire", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("Cartridge", "HL2", "弹夹零件", "LingJian", "SnowMonster2");
				hashMap.put("Cartridge", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("ShotCamera", "HL3", "瞄准镜零件", "LingJian", "SnowMonster2");
				hashMap.put("ShotCamera", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("GunPipe", "HL4", "枪膛零件", "LingJian", "YingRen2");
				hashMap.put("GunPipe", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				// The five entries from Fhat through Fshoes share the group "FuZhuang" and take
				// the codes ZS1 to ZS5.
				shopGoodsKindBean.init("Fhat", "ZS1", "帽子", "FuZhuang", "TaiSiTuo2");
				hashMap.put("Fhat", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("Fglass", "ZS2", "眼镜", "FuZhuang", "ShiXueWuShi2");
				hashMap.put("Fglass", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("Ftop", "ZS3", "上衣", "FuZhuang", "ShiXueWuShi2");
				hashMap.put("Ftop", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("Ftrousers", "ZS4", "裤子", "FuZhuang", "XiongGuai2");
				hashMap.put("Ftrousers", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("Fshoes", "ZS5", "鞋子", "FuZhuang", "TaiSiTuo2");
				hashMap.put("Fshoes", shopGoodsKindBean);

				shopGoodsKindBean = new global::ShopGoodsKindBean();
				shopGoodsKindBean.init("BaoShi", "BS1", "宝石", "BaoShi", "");
				hashMap.put("BaoShi", shopGoodsKindBean);
			}
			catch (global::System.Exception ex)
			{
				// An exception thrown by init or put is only logged with its message and stack
				// trace; it is not rethrown.
				UnityEngine.Debug.Log(ex.Message + "\n" + ex.StackTrace);
			}
			// After a caught exception the map holds only the entries added before the failure, so
			// callers can get a partial catalog instead of an error.
			return hashMap;
		}
	}
}
