namespace FSx400SAV
{
    /// <summary>
    /// Names of device objects that the helpers address directly.
    /// </summary>
    public static class Constants
    {
        /// <summary>The device's tag, kept in step with "&amp;&amp;private_PM&amp;&amp;TagName".</summary>
        public const string SVD_TAG = "ElettronicServices_tag";

        /// <summary>The device's descriptor, kept in step with "&amp;&amp;private_PM&amp;&amp;Descriptor".</summary>
        public const string SVD_DESCRIPTOR = "ElettronicServices_descriptor";
    }
}
