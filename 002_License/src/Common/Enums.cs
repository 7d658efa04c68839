namespace Common
{
    /// <summary>
    /// 许可证业务
    /// </summary>
    public enum 许可证管理
    {
        添加,
        编辑,
        变更,
        延续,
        补办,
        注销,
        延期核查
    }

    /// <summary>
    /// 许可证状态
    /// </summary>
    public enum 许可证状态
    {
        有效,
        注销
    }

    /// <summary>
    /// 主体业态，其编码是许可证编号“JY”后的第一位数字
    /// </summary>
    public enum 主体业态
    {
        食品销售经营者 = 1,
        餐饮服务经营者 = 2,
        单位食堂 = 3
    }

    /// <summary>
    /// 审批环节
    /// </summary>
    public enum 审批环节
    {
        承办部门,
        审核,
        批准,
        办理人员,
        签发人
    }

    /// <summary>
    /// 自定义参数的分组（参数名）
    /// </summary>
    public enum 自定义参数
    {
        文书备注,
        食品经营项目
    }

    /// <summary>
    /// 模板中可插入的环境变量
    /// </summary>
    public enum 环境变量
    {
        机构名称,
        当前用户,
        当前日期
    }
}
