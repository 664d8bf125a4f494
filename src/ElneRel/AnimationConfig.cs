using UnityEngine;

namespace ElneRel
{
    /// <summary>
    /// Name is the action key; AnimationClipName lets it map to a clip of another name.
    /// </summary>
    [System.Serializable]
    /// <summary>
    /// 动画配置
    /// </summary>
    public class AnimationConfig
    {
        /// <summary>
        /// 动作名称
        /// </summary>
        public string Name = string.Empty;

        /// <summary>
        /// 动作对应的动画
        /// <para>动作名称可以使用动画名称，但这里可以进行重设</para>
        /// </summary>
        public string AnimationClipName = string.Empty;
    }
}
