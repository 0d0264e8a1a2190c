namespace TbColAttribute
{
    /// <summary>
    /// 验证类型: the kind of check an EntityAttribute names. No member is referenced anywhere.
    /// </summary>
    public enum ValidateType
    {
    }
}
