using UnityEngine;
namespace ElneRel
{
    /// <summary>
    /// 武器数据
    /// </summary>
    public class EquipEX : MonoBehaviour
    {
        /// <summary>
        /// 蒙皮信息
        /// </summary>
        [Common("蒙皮信息")]
        public string[] Bones;
        /// <summary>
        /// 蒙皮根骨骼
        /// </summary>
        [Common("蒙皮根骨骼")]
        public string RootBone = "Bip01 Pelvis";
        /// <summary>
        /// 装备挂载点
        /// </summary>
        [Common("骨骼挂载点")]
        public string ParentBone = "Bip01";

        [Common("是否需要流光")]
        public bool HasFlow = false;

        /// <summary>
        /// Mask must stay within 0 to 8, in the same order as the labels; BaseLook uses an
        /// identical table, so change both together.
        /// </summary>
        [IntPopup("占位", new string[] { "身体", "左手武器", "右手武器", "翅膀", "法器脚部", "法器头部", "法器身体", "套装特效", "披风" }, new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 })]
        public int Mask = 0;

        /// <summary>
        /// 特效配置
        /// </summary>
        public EffectConfig[] Effects = new EffectConfig[0];
    }

    /// <summary>
    /// Serializable so that the Effects array is stored with the component and shown in the
    /// inspector.
    /// </summary>
    [System.Serializable]
    //特效配置
    public class EffectConfig
    {
        /// <summary>
        /// Entries stay in the array when false, so they can be switched off without losing their
        /// settings.
        /// </summary>
        public bool Active = false;
        /// <summary>
        /// 资源路径
        /// </summary>
        [AssetToFilePath("特效资源", ".go")]
        public string EffectAssetPath = string.Empty;
        /// <summary>
        /// 绑定骨骼
        /// </summary>
        public string BindBone = string.Empty;
        /// <summary>
        /// 偏移
        /// </summary>
        public Vector3 Position = Vector3.zero;
        /// <summary>
        /// 缩放
        /// </summary>
        public Vector3 Scale = Vector3.one;
        /// <summary>
        /// 旋转
        /// </summary>
        public Vector3 Rotation = Vector3.zero;
    }
}
