/*
 * Wraps a language-choice panel found under a given Transform. Its two buttons each call
 * ChangeLanguage, which only broadcasts Language_ChangeFinished; if either button is missing, the
 * constructor broadcasts that message at once and destroys the panel.
 */
using UnityEngine;
using Global;
using GameData;

namespace JalreRia
{
public class UIRootChangeLanguagePanel
{
    Transform		m_transform;
    UILabel			m_lab;
    UIEventListener	m_zh_cnBtn;
    UIEventListener m_enBtn;

    public UIRootChangeLanguagePanel(Transform tf)
    {
        m_transform = tf;
        m_lab = m_transform.Find("centerAnchor/center/yuyanxianze/lab1").GetComponent<UILabel>();
        Transform m_tfZh_cn = m_transform.Find("centerAnchor/center/yuyanxianze/jianti");
        Transform m_tfEn = m_transform.Find("centerAnchor/center/yuyanxianze/english");

        if (m_tfZh_cn && m_tfEn)
        {
            m_zh_cnBtn = UIEventListener.Get(m_tfZh_cn.gameObject);
            m_enBtn = UIEventListener.Get(m_tfEn.gameObject);

            m_zh_cnBtn.onClick = delegate(GameObject btn)
            {
                ChangeLanguage((int)LanguageData.int_language_id.int_language_id_zh_cn);
            };
            m_enBtn.onClick = delegate(GameObject btn)
            {
                ChangeLanguage((int)LanguageData.int_language_id.int_language_id_en);
            };
        }
        else
        {
            // Done comes before Destroy, so the broadcast goes out before the panel object is
            // destroyed.
            Done();
            Destroy();
        }
    }

    public void Show(bool open)
    {
        // Unity's overloaded bool check makes this false once the GameObject has been destroyed,
        // so Show after Destroy does nothing.
        if (m_transform)
        {
            m_transform.gameObject.SetActive(open);
            SetLabDes();
        }
    }

    void ChangeLanguage(int langIndex)
    {  
        Done();
    }

    void SetLabDes()
    {
    }

    void Done()
    {
        Messenger.Broadcast(DgMsgID.Language_ChangeFinished);
    }

    public void Destroy()
    {
        if (m_transform != null)
        {
            // DestroyImmediate removes the object at once rather than at the end of the frame.
            GameObject.DestroyImmediate(m_transform.gameObject);
        }
    }
}
}
