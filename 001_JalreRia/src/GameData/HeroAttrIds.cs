namespace GameData
{
    // The hero screens name the hero attributes they read from HeroModel.GetAttrValueInt through
    // several enums; each member is the same attribute id as in AttrID.

    /// <summary>Attribute ids of the hero icons.</summary>
    public enum eAttributeIndex
    {
        Star = (int)AttrID.STAR,
    }

    /// <summary>Attribute ids of the round hero icons.</summary>
    public enum HeroAttrID
    {
        HERO_ATTR_STAR = (int)AttrID.STAR,
    }

    /// <summary>Attribute ids of the buddy choose lists (attr_pt: the star points).</summary>
    public enum EH_ATTR
    {
        attr_pt = (int)AttrID.STAR,
    }

    /// <summary>Attribute ids of the card views (CB_GORDE: the card's star level).</summary>
    public enum CBAttrID
    {
        CB_GORDE = (int)AttrID.STAR,
    }

    /// <summary>Attribute ids of the buddy lists (BUDDY_GRADE: the star points the grade shows from).</summary>
    public enum ATTR
    {
        BUDDY_GRADE = (int)AttrID.STAR,
    }

    /// <summary>Attribute ids of the team item views.</summary>
    public enum VisualAttr
    {
        VA_STAR = (int)AttrID.STAR,
    }

    /// <summary>The star detail a star row is read for (star: the hero star rows, grade 1).</summary>
    public enum AttrDetailEnum
    {
        star = 1,
    }

    /// <summary>The 3D scenes (UI scene ids) the hero screens stand in front of (the support view reads scene 14).</summary>
    public enum EUISceneModelID
    {
        EUISceneID_SupportPre = 14,
    }

    /// <summary>The 3D scenes (UI scene ids) of the recruit screens.</summary>
    public enum EUISceneId
    {
        /// <summary>The scene that shows a recruited unit.</summary>
        Unit = 22,
    }
}

namespace GameData
{
    /// <summary>Item ids of the currencies the hero screens spend.</summary>
    public enum MoneyID
    {
        /// <summary>The skill scroll, spent on skill levels.</summary>
        skill = 7,
    }
}

/// <summary>Attribute ids of the support lists (seen by scripts that import none of the data namespaces).</summary>
public enum ATTR_ID
{
    ATTR_STAR = (int)GameData.AttrID.STAR,
}

/// <summary>Attribute ids of the hero show items (ATTR_QUA: the star points the quality shows from).</summary>
public enum enumAttributeID
{
    ATTR_QUA = (int)GameData.AttrID.STAR,
}
