namespace Moses
{
    /// <summary>
    /// Values behind the item dialog's option combo boxes.
    /// </summary>
    public static class OptionsComboBox
    {
        /// <summary>
        /// The SQL alert trigger: "Result not empty" or "Result empty".
        /// </summary>
        public enum AlertTrigger
        {
            ifResult = 0,
            ifNoResult = 1
        }
    }

    /// <summary>
    /// Error codes the SQL checks set.
    /// </summary>
    public enum ResultMessage
    {
        MSSQLCheck = 8,
        MSSQLCheckNoResult = 9
    }
}
