namespace MaterialLib.Helper
{
    /// <summary>
    /// NetCommon's conversions ('.' and ',' both read as the decimal separator, 0 for what does not
    /// parse), with ToInt also as an extension of string.
    /// </summary>
    public static class ConvertHelper
    {
        public static double ToDouble(string s)
        {
            return NetCommon.ConvertHelper.ToDouble(s);
        }

        public static int ToInt(this string s)
        {
            return NetCommon.ConvertHelper.ToInt(s);
        }
    }
}
