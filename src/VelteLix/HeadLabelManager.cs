/*
 * Keeps head labels, which are pooled UI objects under ui3DAnchorGO, above their body transforms
 * and facing the camera. createLabel records a HeadLabelBean for each label, and gcLabel returns
 * the label to GamePool. checkEvent keeps update subscribed to ENTER_FRAME only while the list is
 * not empty. update turns each label toward the cached camera transform and sets it height units
 * above its body. The other public methods set text, sprites, pooled textures, tiled UVs or
 * web-loaded head pictures on named children of a container. _textureMap holds the waiting
 * UITextures per URL between headPhotoShow and loadImageEvent.
 */
using System;
using System.Linq;
using UnityEngine;
using VelteLix;
using System.Collections;

namespace VelteLix
{
    /// <summary>
    /// 头部标签管理器
    /// </summary>
    public class HeadLabelManager : EventDispatcher
    {
        /// <summary>
        /// Lazily created by the instance property on first read and kept from then on.
        /// </summary>
        private static HeadLabelManager _instance;

        private ArrayList _labelList = new ArrayList();
        public GameObject ui3DAnchorGO;
        /// <summary>
        /// Cached once in the constructor, so a main camera that is replaced later is not picked
        /// up.
        /// </summary>
        private Transform _camTransform;
        private HashMap _textureMap = new HashMap();

        public HeadLabelManager()
        {
            // Camera.main must exist when instance is first read, or this line throws.
            _camTransform = GameData.camera.transform;
        }
        public static HeadLabelManager instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new HeadLabelManager();
                }
                return _instance;
            }
        }

        public GameObject createLabel(GameObject bodyGO,
            float height, string resName, bool noScale)
        {
            GameObject go = null;
            try
            {
                // Labels are made only after ui3DAnchorGO is set; otherwise null is returned and
                // nothing is recorded.
                if (ui3DAnchorGO == null)
                {
                    return null;
                }
                go =GamePool.instance.createGameObject(resName, true);
                go.name = resName;
                GameObjectUtil.show(go);
                go.transform.parent = ui3DAnchorGO.transform;
                go.layer = ui3DAnchorGO.layer;
                HeadLabelBean bean = new HeadLabelBean();
                bean.height = height;
                bean.body = bodyGO.transform;
                bean.resName = resName;
                bean.label = go.transform;
                bean.noScale = noScale;
                // Entries are keyed by resource name; without an entry, width and pixelsWidth keep
                // their default values.
                HeadLabelXMLBean labelBean = (HeadLabelXMLBean)GameData.headLabelXMLMap.get(resName);
                if (labelBean != null)
                {
                    bean.pixelsWidth = labelBean.pixelsWidth;
                    bean.width = labelBean.width;
                }

                _labelList.Add(bean);
                checkEvent();
            }
            catch (Exception e)
            {
                // Any exception is logged and swallowed; the returned object may then exist
                // without being recorded in _labelList.
                Debug.Log(e.Message + "\n" + e.StackTrace);
            }
            return go;
        }

        public void gcLabel(GameObject label)
        {
            HeadLabelBean bean = null;
            try
            {
                if (label == null)
                {
                    return;
                }
                int index, c;
                int found = -1;
                // Linear search by GameObject identity; the first matching bean wins.
                for (c = _labelList.Count, index = 0; index < c;++index )
                {
                    bean = (HeadLabelBean)_labelList[index];
                    if (bean == null || bean.label == null)
                    {
                        continue;
                    }

                    if (bean.label.gameObject == label)
                    {
                        found = index;
                        break;
                    }
                }

                // found decides the outcome; bean alone only holds the last bean the loop visited.
                if (found < 0||bean==null)
                {
                    return;
                }
                // The label goes back to the pool before its bean is removed and the bean's
                // references are cleared.
                GamePool.instance.gcGameObject(bean.label.gameObject);
                _labelList.RemoveAt(found);
                bean.label = null;
                bean.body = null;
                checkEvent();
            }
            catch (Exception e)
            {
                Debug.Log(e.Message + "\n" + e.StackTrace);
            }
        }

        private void update(Events evt)
        {
            try
            {
                if (_labelList.Count == 0)
                {
                    checkEvent();
                    return;
                }
                HeadLabelBean bean;
                int c, index;
                // The count is read once per frame.
                c = _labelList.Count;
                for (index = 0; index < c;++index)
                {
                    bean = (HeadLabelBean)_labelList[index];
                    if (bean == null || bean.label == null)
                    {
                        continue;
                    }
                    // noScale labels go through Billboard.updateNoScale with their configured
                    // widths; the others go through updateXYZ.
                    if (bean.noScale)
                    {
                        Billboard.updateNoScale(bean.label,
                            _camTransform,
                            bean.width,
                            bean.pixelsWidth);
                    }
                    else
                    {
                        Billboard.updateXYZ(bean.label, _camTransform);
                    }
                    // Example: a body at y 1.0 with height 2.5 puts the label at y 3.5, with the
                    // same x and z.
                    Vector3 pos = bean.body.position;
                    pos.y += bean.height;
                    bean.label.position = pos;
                }
            }
            catch (Exception e)
            {
                Debug.Log(e.Message + "\n" + e.StackTrace);
            }
        }

        private void checkEvent()
        {
            // The contains check stops update from being subscribed twice when several labels are
            // created.
            if (_labelList.Count > 0 &&
                !contains(Events.ENTER_FRAME, update))
            {
                addEventListener(Events.ENTER_FRAME, update);
            }
            if (_labelList.Count == 0)
            {
                removeEventListener(Events.ENTER_FRAME, update);
            }
        }

        public void setLabelValue(GameObject container, string labelName, string txt)
        {
            GameObject go = null;
            UILabel label = null;

            // A missing child or UILabel leaves the container unchanged, and nothing is logged.
            go = GameObjectUtil.findChild(container, labelName);
            if (go != null)
            {
                label = go.GetComponent<UILabel>();

                if (label != null)
                {
                    label.text = txt;
                }
            }
        }

        public void setTextureHead(GameObject container, string labelName, string headPhotoUrl, int headType)
        {
            UITexture texObj = null;
            GameObject go = null;

            go = GameObjectUtil.findChild(container, labelName);
            if (go != null)
            {
                texObj = go.GetComponent<UITexture>();

                if (texObj != null)
                {
                    // headType 0 takes the texture from GamePool by name; any other value treats
                    // headPhotoUrl as a web address.
                    if (headType == 0)
                    {
                        UnityEngine.Texture2D local = GamePool.instance.getTexture(headPhotoUrl);
                        texObj.mainTexture = local;
                        texObj.MakePixelPerfect();
                    }
                    else //网上的头像
                    {
                        headPhotoShow(headPhotoUrl, texObj);
                    }
                }
            }
        }

        //加载网上用户的头像
        private void headPhotoShow(string headPhotoUrl, UITexture textureBG)
        {
            // Each call starts its own WebLoader, even when a load for the same URL is already
            // pending.
            WebLoader loader = new WebLoader();
            loader.load(headPhotoUrl);
            loader.addEventListener(Events.COMPLETE, loadImageEvent);
            loader.addEventListener(Events.ERROR, loadImageEvent);
            // The target textures are remembered by URL until the load event arrives.
            ArrayList targets = (ArrayList)_textureMap.get(headPhotoUrl);
            if (targets == null)
            {
                targets = new ArrayList();
                _textureMap.put(headPhotoUrl, targets);
            }
            // Textures waiting on the same URL share one list, so a single completed load fills
            // them all.
            targets.Add(textureBG);
        }

        private void loadImageEvent(Events evt)
        {
            if (evt == null)
            {
                Debug.Log("evt is null");
                return;
            }

            // The key is the event's url after chgSpace, so it matches the list stored by
            // headPhotoShow only when chgSpace returns the same string.
            string url = StringUtil.chgSpace((string)evt.data.get("url"));
            UnityEngine.WWW web = (UnityEngine.WWW)evt.data.get("web");
            if (evt.type == Events.ERROR)
            {
                Debug.Log("load error! error:" + evt.data.get("error"));
                // On every failure path the entry is removed, so the map does not keep holding the
                // UITextures.
                _textureMap.remove(url);
                return;
            }
            else
            {
                if (web == null)
                {
                    Debug.Log("web is null");
                    _textureMap.remove(url);
                    return;
                }
                if (web.texture == null)
                {
                    Debug.Log("web.texture is null");
                    _textureMap.remove(url);
                    return;
                }
            }
            // remove both drops the entry and returns the stored targets.
            ArrayList targets = (ArrayList)_textureMap.remove(url);

            // When two loads for one URL finish, the second finds the entry already removed and
            // sets nothing.
            if (targets != null)
            {
                foreach (UITexture target in targets)
                {
                    target.mainTexture = web.texture;
                }
            }
        }


        public void setUV(GameObject container, string textureName, float x, float y, float tileX, float tileY)
        {
            GameObject texGo = GameObjectUtil.findChild(container, textureName);
            if (texGo == null)
            {
                Debug.Log("texGo is null, textureName:" + textureName);
                return;
            }
            texGo.SetActive(true);
            UITexture uiTexture = texGo.GetComponent<UITexture>();
            if (uiTexture == null)
            {
                Debug.Log("uiTexture is null, textureName:" + textureName);
                return;
            }
            Vector2 vec;
            vec = new Vector2();
            // The scale selects one cell of a tileX by tileY grid; a tile count of zero gives an
            // infinite float scale, not an exception.
            vec.x = 1.0f / tileX;
            vec.y = 1.0f / tileY;
            uiTexture.material.SetTextureScale("_MainTex", vec);
            vec = new Vector2();
            vec.x = x / tileX;
            // Rows count from the top while texture offsets start at the bottom, so the row is
            // flipped. Example: tileX 4, tileY 2, x 1, y 0 gives scale (0.25, 0.5) and offset
            // (0.25, 0.5), the second cell of the top row.
            vec.y = (tileY - 1.0f - y) / tileY;
            uiTexture.material.SetTextureOffset("_MainTex", vec);
        }

        /// <summary>
        /// 通过library设置图片
        /// </summary>
        /// <param name="container"></param>
        /// <param name="textureName"></param>
        /// <param name="textureLibName"></param>
        public void setSprite(GameObject container, string textureName, string textureLibName)
        {
            GameObject texGo = GameObjectUtil.findChild(container, textureName);
            if (texGo == null)
            {
                Debug.Log("texGo is null, textureName:" + textureName);
                return;
            }
            texGo.SetActive(true);
            UISprite uiSprite = texGo.GetComponent<UISprite>();
            if (uiSprite == null)
            {
                Debug.Log("uiTexture is null, textureName:" + textureName);
                return;
            }
            // MakePixelPerfect then resizes the widget to fit the newly named sprite.
            uiSprite.spriteName = textureLibName;
            uiSprite.MakePixelPerfect();
        }

        public void setTexture(GameObject container, string textureName, string textureLibName)
        {
            GameObject texGo = GameObjectUtil.findChild(container, textureName);
            if (texGo == null)
            {
                Debug.Log("texGo is null, textureName:" + textureName);
                return;
            }
            texGo.SetActive(true);
            UITexture uiTexture = texGo.GetComponent<UITexture>();
            if (uiTexture == null)
            {
                Debug.Log("uiTexture is null, textureName:" + textureName);
                return;
            }
            // The previous texture goes back to GamePool before the new one is fetched by name.
            if (uiTexture.material.mainTexture != null)
            {
                GamePool.instance.gcTexture(uiTexture.material.mainTexture);
                uiTexture.material.mainTexture = null;
            }
            uiTexture.material.mainTexture = GamePool.instance.getTexture(textureLibName);
        }
    }
} //end of namespace VelteLix
