/*
 * Wraps one GameObject and attaches event dispatcher components to it by type name.
 * addEventListener resolves a type through ClassUtil.getClassType and adds that component when it
 * is missing. Only the components it adds are recorded in _eventMap. clearGameObject later passes
 * each recorded component to destory and releases the GameObject.
 */
using UnityEngine;
using System.Collections;
using VelteLix;

namespace VelteLix
{
public class GameContainer {
    private GameObject _go;
    /// <summary>
    /// Maps a type name to a component, only for components this container added itself.
    /// </summary>
    private HashMap _eventMap;

    public GameContainer(string gameObjName, GameObject go)
    {
        // With no object given, GameObject.Find looks up an active object by name. If none is
        // found, _go stays null and every listener call logs and returns.
        if(go==null){
            _go = GameObject.Find(gameObjName);
        }else{
            _go = go;
        }
        if(_go==null){
            Debug.Log("GameContainer go is null");
        }

        _eventMap = new HashMap();
    }

    public void addEventListener(string type, Dispatcher.Method function)
    {
        MonoEventDispatcher dispatcher = null;
        try
        {
            if (_go == null)
            {
                Debug.Log("game object is null");
                return;
            }
            Component comp = _go.GetComponent(ClassUtil.getClassType(type));
            if (comp == null)
            {
                comp = _go.AddComponent(ClassUtil.getClassType(type));
                // Only newly added components are recorded, so clearGameObject does not pass a
                // component that was already on the object to destory.
                _eventMap.put(type, comp);
            }
            // A component that is not a MonoEventDispatcher makes this cast throw, and the catch
            // below logs it.
            dispatcher = (MonoEventDispatcher)comp;
            if (dispatcher == null)
            {
                return;
            }
            dispatcher.addEventListener(function);
            // type and container are set again on every call.
            dispatcher.type = type; ;
            dispatcher.container = this;
        }
        catch (System.Exception e)
        {
            Debug.Log(e.Message + "\n" + e.StackTrace);
        }
    }

    public void removeEventListener(string type, Dispatcher.Method function) { 
        MonoEventDispatcher dispatcher = null;
        try
        {
            if (_go == null)
            {
                Debug.Log("game object is null");
                return;
            }
            Component comp = _go.GetComponent(ClassUtil.getClassType(type));
            if (comp == null)
            {
                return;
            }
            dispatcher = (MonoEventDispatcher)comp;
            if (dispatcher == null)
            {
                Debug.Log(type + " component is null");
                return;
            }
            dispatcher.removeEventListener(function);
            // Every removal also hands the component to destory, right after its listener is taken
            // off.
            dispatcher.destory(comp);
        }
        catch (System.Exception e)
        {
            Debug.Log(e.Message + "\n" + e.StackTrace);
        }
    }

    public void clearGameObject()
    {
        MonoEventDispatcher dispatcher = null;
        Component comp;
        ArrayList keyList = _eventMap.getKeyList();
        for (int i = 0; i < keyList.Count; i++)
        {
            // Keys are converted to strings before the lookup.
            comp = (Component)_eventMap.get("" + keyList[i]);
            if (comp == null)
            {
                Debug.Log("component is null");
                continue;
            }
            dispatcher = (MonoEventDispatcher)comp;
            if (dispatcher == null)
            {
                Debug.Log("script is null");
                continue;
            }
            dispatcher.destory(comp);
        }
        _eventMap.clear();
		_go = null;
    }

    public GameObject gameObject
    {
        get { return _go; }
    }
}
}
