/*
 * Lazily builds one shared material from the "UI/Gray" shader. Apply puts it on a graphic, and
 * clears it only when the graphic holds that exact material, so a different custom material is
 * left alone.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>
    /// Grays a graphic out by giving it the shared gray UI material, and back by clearing it.
    /// </summary>
    public static class UEGray
    {
        private static Material s_grayMaterial;

        public static Material grayMaterial
        {
            get
            {
                // Unity's null check is also true after the material is destroyed, so it is then
                // rebuilt.
                if (s_grayMaterial == null)
                {
                    s_grayMaterial = new Material(Shader.Find("UI/Gray"));
                    s_grayMaterial.name = "UIGray";
                }
                return s_grayMaterial;
            }
        }

        public static void Apply(Graphic graphic, bool gray)
        {
            if (graphic == null)
            {
                return;
            }
            if (gray)
            {
                graphic.material = grayMaterial;
            }
            else if (IsGray(graphic))
            {
                // A null material makes the graphic fall back to its default material.
                graphic.material = null;
            }
        }

        public static bool IsGray(Graphic graphic)
        {
            return graphic != null && ReferenceEquals(graphic.material, s_grayMaterial);
        }
    }
}
