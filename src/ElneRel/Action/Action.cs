using UnityEngine;
using System.ComponentModel;

/// <summary>
/// action播放模式
/// </summary>
public enum ActionWrapMode
{
    /// <summary>
    /// 播放一次
    /// </summary>
    ONCE = 1,
    /// <summary>
    /// 循环播放，直到由其它状态打断
    /// </summary>
    EXT_END = 2,
}

/// <summary>
/// 事件触发阶段
/// </summary>
public enum EventPart
{
    /// <summary>
    /// 无触发条件
    /// </summary>
    NONE,

    /// <summary>
    /// 起手阶段
    /// </summary>
    SING,

    /// <summary>
    /// 发射阶段
    /// </summary>
    FIRE,

    /// <summary>
    /// 碰撞阶段
    /// </summary>
    HIT,

    /// <summary>
    /// 相当于起手阶段
    /// </summary>
    BUFFSTART = 5,

    /// <summary>
    /// 相当于伤害阶段
    /// </summary>
    BUFFON = 6,

    /// <summary>
    /// 相当于消失阶段
    /// </summary>
    BUFFEND = 7,

    /// <summary>
    /// Explicit numbers from 5 on are likely kept in saved assets, so existing values must not be
    /// renumbered.
    /// </summary>
    FIREBALLHIT = 8,

    /// <summary>
    /// 动画触发
    /// </summary>
    LASTEVENTEND = 9
}
/// <summary>
/// action事件类型
/// </summary>
public enum ActionEventType
{
    /// <summary>
    /// 播放动画事件
    /// </summary>
    PLAY_ANIMATION = 0,

    /// <summary>
    /// 停止动画事件
    /// </summary>
    STOP_ANIMATION = 1,

    /// <summary>
    /// 播放音频事件
    /// </summary>
    START_AUDIO = 2,

    /// <summary>
    /// 停止音频事件
    /// </summary>
    STOP_AUDIO = 3,

    /// <summary>
    /// 播放特效事件
    /// </summary>
    START_EFFECT = 4,

    /// <summary>
    /// 停止特效事件
    /// </summary>
    STOP_EFFECT = 5,

    /// <summary>
    /// 火球
    /// </summary>
    START_EFFECT_FIREBALL = 7,

    /// <summary>
    /// 屏幕特效
    /// </summary>
    START_SCREEN_EFFECT = 8,

    /// <summary>
    /// 地面特效事件
    /// </summary>
    START_EFFECT_MAP = 10,

    /// <summary>
    /// 死亡rim特效
    /// </summary>
    DEAD_EFFECT = 11,

    /// <summary>
    /// 召唤武魂事件
    /// </summary>
    ADD_SOUL = 12,

    /// <summary>
    /// 删除武魂事件
    /// </summary>
    DELETE_SOUL = 13,

    /// <summary>
    /// 屏幕黑色光圈渐变
    /// </summary>
    START_SCREEN_BLACK = 14,

    /// <summary>
    /// 开启静态径向模糊滤镜
    /// </summary>
    START_RADIALBLUR = 15,

    /// <summary>
    /// 关闭静态径向模糊滤镜
    /// </summary>
    STOP_RADIALBLUR = 16,

    /// <summary>
    /// 开启缓慢事件
    /// </summary>
    START_SLOW = 17,

    /// <summary>
    /// 关闭缓慢事件
    /// </summary>
    STOP_SLOW = 18,

    /// <summary>
    /// 开启热浪扭曲
    /// </summary>
    HEATDISTORT = 19,
    /// <summary>
    /// 副本结束
    /// </summary>
    DUNGEONFINSH = 20,
    /// <summary>
    /// 副本武魂技能
    /// </summary>
    DUNGEONSOULSKILL = 21,
    /// <summary>
    /// boss右手碰撞盒
    /// </summary>
    BOSS_COLLIDER = 22,

    /// <summary>
    /// Enum values are stored as numbers in Action assets, so new entries need fresh values and old
    /// ones must keep theirs; 6 and 9 are unused.
    /// </summary>
    CALL_ROLE = 23,

    DELETE_ROLE = 24,

    WHIRLWIND = 25,
}
/// <summary>
/// 动作额外使用配置
/// </summary>
public enum UseCategory {
    /// <summary>
    /// 不限制
    /// </summary>
    NONE,
    /// <summary>
    /// 指定非法
    /// </summary>
    DISABLE,
}

namespace ElneRel.Action
{
    /// <summary>
    /// action类
    /// </summary>
    public class Action : ScriptableObject
    {
        /// <summary>
        /// action事件类
        /// </summary>
        [System.Serializable]
        public class ActionEvent
        {

            /// <summary>
            /// 事件名字
            /// </summary>
            [Description("事件名字")]
            public string actionEventName = string.Empty;


            /// <summary>
            /// 事件类型
            /// </summary>
            [Description("事件类型")]
            public ActionEventType eventType = ActionEventType.PLAY_ANIMATION;

            /// <summary>
            /// 事件触发阶段
            /// </summary>
            [Description("事件触发阶段")]
            public EventPart eventPart = EventPart.NONE;

            /// <summary>
            /// 事件触发时间
            /// </summary>
            [Description("事件激活时间")]
            public float startTime = 0f;

            /// <summary>
            /// 资源路径
            /// </summary>
            [AssetToFilePath("EffectPath")]
            public string sourcePath = string.Empty;

            /// <summary>
            /// 使用该事件的骨骼名称
            /// </summary>
            [Description("绑定骨骼名称")]
            public string bindTransform = string.Empty;
           
            /// <summary>
            /// 偏移
            /// </summary>
            [Description("偏移")]
            public Vector3 bindOffset = new Vector3();

            /// <summary>
            /// 音频路径
            /// </summary>
            [AssetToFilePath("AudioPath")]
            public string audioPath = string.Empty;

            /// <summary>
            /// 可打断动画的时间
            /// </summary>
            [Description("可打断动画的时间")]
            public float StopAniTime = 0;

            /// <summary>
            /// 动画播放类型
            /// </summary>
            [Description("动画播放类型")]
            public WrapMode animationWrapmode = WrapMode.Once;

            /// <summary>
            /// 动画播放层级
            /// </summary>
            [Description("动画播放层级")]
            public int animationLayer = 0;

            /// <summary>
            /// 缩放
            /// </summary>
            [Description("缩放")]
            public float scale = 1.0f;

            /// <summary>
            /// 击退距离
            /// </summary>
            [Description("击退距离")]
            public float hitback = 0;

            /// <summary>
            /// 是否击飞
            /// </summary>
            [Description("是否击飞")]
            public bool ishitfly = false;

            /// <summary>
            /// 召唤的武魂ID
            /// </summary>
            [Description("召唤的武魂ID")]
            public int SoulApprid = 0;

            //特效时用--------
            /// <summary>
            /// 特效旋转
            /// </summary>
            [Description("特效旋转")]
            public Vector3 rotation = Vector3.zero;



            //火球专用---------------
            /// <summary>
            /// 速度
            /// </summary>
            [Description("速度")]
            public float flySpeed = 1.0f;

            /// <summary>
            /// 火球是否命中一次就销毁
            /// </summary>
            [Description("火球是否命中一次就销毁")]
            public bool isDestroybyHit = true;

        }


        //Action的数据，可以根据这些做一些动作

        /// <summary>
        /// Action名字
        /// </summary>
        [Description("Action名字")]
        public string actionName = string.Empty;

        /// <summary>
        /// Action ID
        /// </summary>
        [Description("Action ID")]
        public int id = 0;

        /// <summary>
        /// action播放模式
        /// </summary>
        [Description("action播放模式")]
        public ActionWrapMode warpMode = ActionWrapMode.ONCE;

        /// <summary>
        /// 结束时间
        /// </summary>
        [Description("结束时间")]
        public float endTime = 5.0f;

        /// <summary>
        /// 是否循环
        /// </summary>
        [Description("是否循环")]
        public bool isLoop = false;

        /// <summary>
        /// 是否武魂法则
        /// </summary>
        [Description("是否武魂法则")]
        public bool isSoulRule = false;

        /// <summary>
        /// 边打边走的位移值
        /// </summary>
        [Description("边打边走的位移值")]
        public float MoveOffset = 0.0f;

        /// <summary>
        /// Action事件集合
        /// </summary>
        public ActionEvent[] ActionEvents = new ActionEvent[0];
    }
}
