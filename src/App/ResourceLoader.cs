/*
 * Wraps Unity's Resources loading in a static cache keyed by path. Synchronous loads fill the
 * cache. Asynchronous loads return a Handler that either carries a cached object at once or wraps
 * a pending ResourceRequest, and a Handler's result is never written back to the cache. Unload
 * removes an entry and releases the asset unless it is a GameObject.
 */
using System.Collections.Generic;
using UnityEngine;

namespace App
{
    public static class ResourceLoader
    {
        /// <summary>
        /// Handler is a value type, so the object that Fetch pulls in stays with the copy that Get
        /// or ToString was called on. Copies made earlier keep going back to the request.
        /// </summary>
        public struct Handler
        {
            private string _path;
            private ResourceRequest _request;
            private Object _obj;

            public Handler(string path, ResourceRequest request, Object obj)
            {
                _path = path;
                _request = request;
                _obj = obj;
            }

            /// <summary>
            /// リソースのパス
            /// </summary>
            public string path => _path;

            /// <summary>
            /// ResourceRequestオブジェクト
            /// </summary>
            public ResourceRequest request => _request;

            /// <summary>
            /// 読み込みが終わっているか
            /// </summary>
            public bool isDone
            {
                get
                {
                    // A handler built from the cache has no request, so it counts as done exactly
                    // when the cached object exists.
                    if (_request == null)
                    {
                        return _obj != null;
                    }
                    return _request.isDone;
                }
            }

            private void Fetch()
            {
                if (_request == null) return;
                if (_obj != null) return;
                _obj = _request.asset;
            }

            /// <summary>
            /// 読み込みが完了していた場合はResourceを返す。
            /// 未完了の場合はnullが返る。
            /// </summary>
            public T Get<T>() where T : Object
            {
                Fetch();
                return _obj as T;
            }

            public override string ToString()
            {
                Fetch();
                return $"path:{_path}, obj:{(_obj != null ? _obj.GetType().FullName : "null")}";
            }
        }

        private static Dictionary<string, Object> _resourceByPath = new Dictionary<string, Object>();

        /// <summary>
        /// Resourceをロードする
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            // A path whose load returned null is cached as null too, so later calls return null
            // without trying Resources again. The cast also yields null when the cached object is
            // not a T.
            if (_resourceByPath.TryGetValue(path, out var obj)) return obj as T;
            obj = Resources.Load<T>(path);
            _resourceByPath[path] = obj;
            return obj as T;
        }

        /// <summary>
        /// 非同期にResourceをロードする
        /// </summary>
        public static Handler LoadAsync(string path)
        {
            Handler handler;
            if (_resourceByPath.TryGetValue(path, out var obj))
            {
                handler = new Handler(path, null, obj);
            }
            else
            {
                var request = Resources.LoadAsync(path);
                handler = new Handler(path, request, null);
            }
            return handler;
        }

        /// <summary>
        /// ロードしたリソースをアンロードする。
        /// </summary>
        public static void Unload(string path)
        {
            if (!_resourceByPath.TryGetValue(path, out var obj)) return;
            _resourceByPath.Remove(path);

            // UnloadAsset only accepts individual assets, so GameObjects such as prefabs are just
            // dropped from the cache.
            if (!(obj is GameObject)) Resources.UnloadAsset(obj);
        }
    }
}
