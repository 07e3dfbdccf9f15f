namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
    /// <summary>
    /// Shared named values from the module, exposed as read-only properties.
    /// </summary>
    public static class Values
    {
        /// <summary>
        /// 
        ///                Value for undefined data. Mostly used for unknown timing predictions.
        ///             
        /// </summary>
        public static int unknownTimingPrediction { get { return _unknownTimingPrediction; } }
        /// <summary>
        /// Private holder for unknownTimingPrediction
        /// </summary>
        private static readonly int _unknownTimingPrediction = 36001;
    }
    
}
