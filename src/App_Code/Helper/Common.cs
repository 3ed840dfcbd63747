namespace MobileCRMWebEdition.App_Code.Helper
{
    public static class Common
    {
        /// <summary>
        /// List modes of the query value "mode" (see DataManager.GetFilterFromUrl).
        /// </summary>
        public enum ModesEnum
        {
            KeywordOR = 5,
            KeywordAND = 6,
            KeywordORWithHistory = 7,
            KeywordANDWithHistory = 8
        }
    }
}
