/*
 * Builds an asset that records, in order, the bone names of a SkinnedMeshRenderer, given either
 * the renderer or a GameObject that holds one.
 */
using UnityEngine;
using System.Text;
namespace ElneRel
{
    public class MeshToBoneMapping : ScriptableObject
    {

        public static MeshToBoneMapping Create(GameObject go)
        {
            // If go has no SkinnedMeshRenderer, smr is null and the overload below returns null.
            SkinnedMeshRenderer smr = go.GetComponent(typeof(SkinnedMeshRenderer)) as SkinnedMeshRenderer;
            return Create(smr);
        }
        public static MeshToBoneMapping Create(SkinnedMeshRenderer smr)
        {
            if (smr)
            {
                MeshToBoneMapping asset = ScriptableObject.CreateInstance<MeshToBoneMapping>();
                int sum = smr.bones.Length;
                asset.BonePath = new string[sum];
                for (int i = 0; i < sum; ++i)
                {
                    // Only each bone's name is stored, so entry i matches smr.bones[i].
                    asset.BonePath[i] = smr.bones[i].name;
                }
                return asset;
            }
            else
            {
                return null;
            }
        }
        private static string GetBonePath(GameObject go, Transform bone)
        {
            StringBuilder path = new StringBuilder(bone.name);
            // Walks up from bone, putting each parent name and a slash in front, and stops below
            // go's own transform; for example, Hips under Root under go gives Root/Hips.
            while (bone.parent != null && bone.parent != go.transform)
            {

                path.Insert(0, '/');
                path.Insert(0, bone.parent.name);
                bone = bone.parent;
            }
            return path.ToString();
        }
        public string[] BonePath = new string[0];
    }
}
