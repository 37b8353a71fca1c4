/*
 * Fetches an image for UI use from the UI system's texture cache, a local file or a remote URL,
 * and hands the texture to a callback. DownloadPicture picks the source and installs Load or
 * Downloading as a poll handler, which only runs when the owner calls Update. On success the
 * texture is registered with the UI system's cache, and downloads are also written to disk. The
 * callback then fires before Dispose releases the request, while an error is logged and disposed
 * without calling the callback.
 */
#region

using System;
using UnityEngine;

#endregion

namespace JalreRia
{
    /// <summary>
    ///     下载图片组件
    /// </summary>
    public class UIDownloadComp
    {
        private Callback<Texture> m_doneAction;

        private WWW www;
        private bool saveFile;
        /// <summary>
        /// Full local path, made of the folder plus the URL's last path segment; it serves as both
        /// the disk file name and the cache key.
        /// </summary>
        private string m_cacheSavePath;
        /// <summary>
        /// Per-frame poll handler, either Load or Downloading; Dispose sets it to null, which stops
        /// polling.
        /// </summary>
        private event UnityEngine.Events.UnityAction m_UpdateEvent;

        public void Update()
        {
            if(m_UpdateEvent != null)
                m_UpdateEvent();
        }

        /// <summary>
        ///     销毁释放
        /// </summary>
        public void Dispose()
        {
            m_UpdateEvent = null;
            if (www != null)
            {
                www.Dispose();
                www = null;
            }
        }

        /// <summary>
        ///     设置图片下载完成后的回调
        /// </summary>
        public void SetDoneAction(Callback<Texture> action)
        {
            m_doneAction = action;
        }

        /// <summary>
        ///     下载图片
        /// </summary>
        /// <param name="url">图片URL</param>
        /// <param name="floderPath">本地保存的路径</param>
        /// <param name="checkExsist">如果本地存在，是否直接读取</param>
        /// <param name="quality">保存的图像质量(1~75)</param>
        public void DownloadPicture(string url, string floderPath, bool checkExsist = true, int quality = 75)
        {
            if (!IO.Directory.Exists(floderPath))
            {
                IO.Directory.CreateDirectory(floderPath);
            }
            // The file name is the text after the last '/': for folder "Cache" and a URL ending
            // ".../icons/a.jpg", the path becomes "Cache/a.jpg".
            var strs = url.Trim().Split('/');
            if (strs.Length > 0)
            {
                //给定本地保存文件的路径
                var name = strs[strs.Length - 1];
                m_cacheSavePath = floderPath + "/" + name;
                // Drops any earlier request and its poll handler so only one request is polled at
                // a time.
                if (www != null)
                    Dispose();
                //如果图片缓存存在 直接DoneAction
                Texture tex =  UIManager.Instance().GetLayer().GetUISystem().GetDownloadTexture(m_cacheSavePath);
                // Unity's Object bool conversion is false for null or destroyed textures, so only
                // a live cached texture short-circuits.
                if(tex)
                {
                    DoneAction(tex);
                    return;
                }
                //如果本地文件存在且勾选了检测勾选，自动读取本地文件
                if (checkExsist && IO.File.Exists(m_cacheSavePath))
                {
                    www = new WWW(GetResDirByPath(m_cacheSavePath));
                    m_UpdateEvent = Load;
                }
                else
                {
                    //否则下载远端文件
                    www = new WWW(url);
                    // The lambda reads m_cacheSavePath each time it runs and keeps the quality
                    // passed here.
                    m_UpdateEvent = (() => { Downloading(m_cacheSavePath, quality); });
                }
            }
        }


        private void Load()
        {
            if (www != null)
            {
                if (www.error != null)
                {
                    LSLog.LogError(www.error + "FROM URL：" + www.url);
                    Dispose();
                    return;
                }
                // Until the request is done the handler simply returns and is polled again on the
                // next Update.
                if (www.isDone && www.progress == 1)
                {
                    UIManager.Instance().GetLayer().GetUISystem().DownloadTextureDone(m_cacheSavePath, www.texture);
                    DoneAction(www);
                }
            }
        }

        private void Downloading(string savePath, int quality = 75)
        {
            if (www != null)
            {
                if (www.error != null)
                {
                    LSLog.LogError(www.error + "FROM URL：" + www.url);
                    Dispose();
                    return;
                }
                if (www.isDone && www.progress == 1)
                {
                    //保存下载的文件
                    //保存成jpg格式，该格式占用空间很小
                    if (savePath.EndsWith(".jpg"))
                    {
                        // Reached only for names ending exactly in ".jpg"; ".JPG" or ".jpeg" go to
                        // the PNG branch and keep their name.
                        IO.File.WriteAllBytes(savePath, www.texture.EncodeToJPG(quality));
                    }
                    else
                    {
                        //该格式占用空间比较大
                        IO.File.WriteAllBytes(savePath, www.texture.EncodeToPNG());
                    }
                    UIManager.Instance().GetLayer().GetUISystem().DownloadTextureDone(savePath, www.texture);
                    DoneAction(www);
                }
            }
        }

        /// <summary>
        /// Reads the texture before Dispose releases the request; Dispose also clears the handler,
        /// which ends the polling.
        /// </summary>
        private void DoneAction(WWW www)
        {
            if (www != null)
            {
                DoneAction(www.texture);
                Dispose();
            }
        }

        private void DoneAction(Texture tex)
        {
            // Unity's overloaded comparison treats a destroyed texture as null, so it is not
            // passed on.
            if (m_doneAction != null && tex != (Texture)null)
            {
                m_doneAction(tex);
            }
        }

        private string GetResDirByPath(string path)
        {
            string url;
            if (RuntimePlatform.Android == Application.platform)
            {
                url = "file:///" + path;
            }
            else if (RuntimePlatform.IPhonePlayer == Application.platform)
            {
                url = "file://" + path;
            }
            else if (RuntimePlatform.WebGLPlayer == Application.platform)
            {
                url = path;
            }
            else
            {
                url = "file:///" + path;
            }
            return url;
        }
    }
}
