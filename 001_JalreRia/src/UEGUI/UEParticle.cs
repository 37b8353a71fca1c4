using UnityEngine;

namespace UEGUI
{
    /// <summary>
    /// An effect node: the particle systems under it, played together and sized by scale.
    /// </summary>
    public partial class UEParticle : UEElement
    {
        [SerializeField] private float m_scale = 1f;

        /// <summary>Size of the effect against its made size (1): the node's local scale.</summary>
        public float scale
        {
            get { return m_scale; }
            set
            {
                m_scale = value;
                transform.localScale = new Vector3(value, value, value);
            }
        }

        /// <summary>The particle systems of the effect, the node's own and its children's.</summary>
        public ParticleSystem[] particles
        {
            get { return GetComponentsInChildren<ParticleSystem>(true); }
        }

        /// <summary>Shows the effect and plays it from its start.</summary>
        public void Play()
        {
            Visible(true);
            foreach (ParticleSystem ps in particles)
            {
                ps.Stop();
                ps.Play();
            }
        }
    }
}
