using UnityEngine;
using System.ComponentModel;
namespace ElneRel
{
    /// <summary>
    /// 角色导出数据
    /// </summary>
    public class RoleEX : MonoBehaviour
    {
        /// <summary>
        /// 包围盒
        /// </summary>
        [Common("碰撞盒")]
        public Collider BoxCollider;
        /// <summary>
        /// 主骨骼名称
        /// </summary>
        [Description("根骨骼名称")]
        public string RootBone = "Bip001";

  
        /// <summary>
        /// 基本外观
        /// </summary>
        [Common("基本外观")]
        public BaseLook[] Equips = new BaseLook[0];

        /// <summary>
        /// 自身骨骼点
        /// </summary>
        public BoneConfig[] Bones = new BoneConfig[0];

   }



    /// <summary>
    /// Bone holds a direct reference and Name the key effects look up, so bones without skin can
    /// still be found.
    /// </summary>
    [System.Serializable]
    /// <summary>
    /// 骨骼点配置
    /// <para>战斗特效会根据此路径绑骨骼点(某些骨骼是不绑蒙皮的因此需要按一定路径在骨骼树里找到它)</para>
    /// </summary>
    public class BoneConfig
    {
        public Transform Bone;
        public string Name = string.Empty;
    }

    /// <summary>
    /// One look slot per entry; Mask uses the same slot table as EquipEX.
    /// </summary>
    [System.Serializable]
    /// <summary>
    /// 基础外观数据
    /// </summary>
    public class BaseLook
    {
        /// <summary>
        /// Keep these labels and values in step with EquipEX.Mask.
        /// </summary>
        [IntPopup("占位", new string[] { "身体", "左手武器", "右手武器", "翅膀", "法器脚部", "法器头部", "法器身体", "套装特效", "披风" }, new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 })]
        public int Mask = 0;
        /// <summary>
        /// 外观装备
        /// </summary>
        [AssetToFilePath("基本外观", ".item")]
        public string Equip;
    }
}
