/*
 * The numbers of the interface texts that the cloud project upload names by meaning instead of by
 * number. They index ControlCommonCscont.myLanguageList like every other text number; their rows
 * follow the other numbers in the local database's dbLanguage table.
 */
namespace Buspro_Studio
{
    /// <summary>
    /// 上传工程所用的语言文本编号
    /// </summary>
    public static class MyControlLanguageDefine
    {
        public const int 错误码 = 3113;
        public const int 栋 = 3114;
        public const int 房间已交付 = 3115;
        public const int 单元号 = 3116;
        public const int 楼层号 = 3117;
        public const int 绑定网关失败 = 3118;
        public const int 上传工程失败 = 3119;
        public const int 创建工程失败 = 3120;
        public const int 分配工程失败 = 3121;
        public const int 云端工程未分配 = 3122;
        public const int 创建房间失败 = 3123;
        public const int 号机 = 3124;
        public const int 文件上传失败 = 3125;
        public const int 保存工程到云端失败 = 3126;
        public const int 功能模块 = 3127;
        public const int 新房间上传云端失败 = 3128;
        public const int 更新工程基本信息 = 3129;
        public const int 添加伪组失败 = 3130;
        public const int 添加功能失败 = 3131;
        public const int 添加场景失败 = 3132;
        public const int 添加房间失败 = 3133;
        public const int 添加设备失败 = 3134;
        public const int 添加逻辑失败 = 3135;
        public const int 添加防区失败 = 3136;
    }
}
