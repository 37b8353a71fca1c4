using System.Collections.Generic;
using GameData;
using protocol;

namespace GameModel
{
    /// <summary>A hero placed in a team slot (0 main, 1 left, 2 right).</summary>
    public partial class LiteEntity
    {
        public int iPos;
        /// <summary>The hero's guid.</summary>
        public long lNetID;
        public int iTemplateID;
        public int iStars;

        public long guid { get { return lNetID; } set { lNetID = value; } }
        public int templateId { get { return iTemplateID; } set { iTemplateID = value; } }
    }

    /// <summary>
    /// The player's teams (matrices) as the matrix responses give them, by matrix index, the team
    /// being used now, and a copy of one team being edited by the layout screens.
    /// </summary>
    public partial class HeroLayOut
    {
        public const int SlotCount = 3;

        private readonly Dictionary<int, MatrixInfo> m_matrices = new Dictionary<int, MatrixInfo>();
        private List<LiteEntity> m_editList = new List<LiteEntity>();
        private int m_editIndex = 1;

        /// <summary>Index of the team in use.</summary>
        public int CurrentMatrixIndex = 1;
        /// <summary>Set when the layout screen is entered through the scene preload.</summary>
        public bool ForwardIn;

        /// <summary>
        /// Takes every team of the matrix response (the copy type to team table that comes with it
        /// is not used by the layout).
        /// </summary>
        public void SetAllLayOutData(List<MatrixInfo> matrixList, object copyTypeMatrix)
        {
            m_matrices.Clear();
            if (matrixList != null)
            {
                foreach (MatrixInfo m in matrixList)
                    m_matrices[m.id] = m;
            }
        }

        public void SetMatrix(int index, MatrixInfo matrix)
        {
            if (matrix != null)
                m_matrices[index] = matrix;
        }

        public MatrixInfo GetMatrix(int index)
        {
            MatrixInfo m;
            m_matrices.TryGetValue(index, out m);
            return m;
        }

        /// <summary>The heroes of a team, by slot; empty slots left out.</summary>
        public List<LiteEntity> GetLiteEntities(int index)
        {
            List<LiteEntity> list = new List<LiteEntity>();
            MatrixInfo m = GetMatrix(index);
            if (m == null)
                return list;
            if (m.matrix_main != null)
                AddSlot(list, 0, m.matrix_main.buddy_template_id);
            if (m.matrix_left != null)
                AddSlot(list, 1, m.matrix_left.buddy_template_id);
            if (m.matrix_right != null)
                AddSlot(list, 2, m.matrix_right.buddy_template_id);
            return list;
        }

        // The slot's hero guid is the owned hero of the template.
        private static void AddSlot(List<LiteEntity> list, int pos, int templateId)
        {
            if (templateId == 0)
                return;
            LiteEntity e = new LiteEntity();
            e.iPos = pos;
            e.guid = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(templateId);
            e.templateId = templateId;
            list.Add(e);
        }

        public LiteEntity GetLiteInfoIndex(int index, int templateId)
        {
            foreach (LiteEntity e in GetLiteEntities(index))
            {
                if (e.templateId == templateId)
                    return e;
            }
            return null;
        }

        public bool IsInMatrixCurIndex(int index, int templateId)
        {
            return GetLiteInfoIndex(index, templateId) != null;
        }

        public long GetMatrixFight(int index)
        {
            MatrixInfo m = GetMatrix(index);
            return m != null ? (long)m.fight_score : 0;
        }

        /// <summary>Starts editing a copy of a team.</summary>
        public void InitEditMatrix(int index)
        {
            m_editIndex = index;
            m_editList = GetLiteEntities(index);
        }

        public List<LiteEntity> GetEditList()
        {
            return m_editList;
        }

        public List<LiteEntity> GetEditList(int index)
        {
            if (index != m_editIndex)
                InitEditMatrix(index);
            return m_editList;
        }

        /// <summary>Puts a hero into a slot of the edited team; the hero leaves any other slot.</summary>
        public void SetEditMatrx(int pos, long guid, int templateId)
        {
            m_editList.RemoveAll(e => e.iPos == pos || e.templateId == templateId);
            if (templateId != 0)
            {
                LiteEntity e = new LiteEntity();
                e.iPos = pos;
                e.guid = guid;
                e.templateId = templateId;
                m_editList.Add(e);
            }
            m_editList.Sort((a, b) => a.iPos.CompareTo(b.iPos));
        }

        /// <summary>Every owned hero with its slot in the edited team (3: not in it).</summary>
        public List<HeroPosState> GetHeroPosStates()
        {
            List<HeroPosState> list = ModelLayer.Instance.heroModel.GetAllHeroStateList();
            foreach (HeroPosState s in list)
            {
                LiteEntity e = m_editList.Find(x => x.templateId == s.templateId);
                s.pos = e != null ? e.iPos : SlotCount;
                s.state = e != null ? EHeroPosState.OnMatrix : EHeroPosState.Idle;
            }
            return list;
        }
    }
}
