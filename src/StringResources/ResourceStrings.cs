/*
 * Holds a fixed table of control names and texts, looked up by integer id, that the pages'
 * designer code reads while it builds the CtrlConfig and CtrlStatus pages.
 */
using System.Collections.Generic;

namespace StringResources
{
    /// <summary>
    /// The string table the pages' designer code reads by number: control names and texts.
    /// </summary>
    public static class ResourceStrings
    {
        /// <summary>
        /// The comments group the ids by page. Some entries are control names, which the tests look
        /// controls up by (for example "_startSync" and "_lblSummary"), and the others are the
        /// texts and font those controls show. Entry 6840 is a summary text with fixed sample
        /// figures.
        /// </summary>
        private static readonly Dictionary<int, string> Strings = new Dictionary<int, string>
        {
            // CtrlConfig
            [488] = "LblDestIP",
            [518] = "InfoFlo Server IP:",
            [558] = "TxtDestIP",
            [588] = "TxtDestTcpPort",
            [630] = "LblDestTcpPort",
            [672] = "InfoFlo Server Sync Port:",
            [726] = "TxtUsername",
            [756] = "LblUsername",
            [786] = "InfoFlo Sync Username:",
            [834] = "BtnTestConnection",
            [856] = "Test Settings",
            [886] = "LblResult",
            [912] = "BtnSave",
            [934] = "Save Settings",
            [964] = "ChkOfflineSystem",
            [990] = "Check here to mark the local server as an InfoFlo Offline Sync Server",
            [1132] = "SetPlan",
            [1158] = "TableLayoutSetting",
            [1208] = "LblSyncAllUsers",
            [1246] = "InfoFlo Sync All Users:",
            [1296] = "ChkSyncAllUsers",
            [1334] = "LblPassword",
            [1364] = "InfoFlo Sync Password:",
            [1412] = "TxtPassword",
            [1442] = "LblSyncUserLicenseTable",
            [1492] = "InfoFlo Sync User Licenses:",
            [1540] = "ChkSyncUserLicenseTable",
            [1576] = "TableLayoutMain",
            [1616] = "CtrlConfig",
            // CtrlStatus
            [2180] = "Tahoma",
            [6626] = "_outputHistory",
            [6646] = "_progressStatus",
            [6690] = "_stopSync",
            [6712] = "同期停止",
            [6734] = "_startSync",
            [6758] = "同期開始",
            [6782] = "_lblProgressText",
            [6812] = "_lblSummary",
            [6840] = "0 個の要素を同期完了，実行時間：09:00 ～ 10:00 、経過時間：0 sec",
            [7036] = "履歴をクリア",
            [7058] = "_clearHistory",
            [7082] = "CtrlStatus"
        };

        /// <summary>
        /// An id that is not in the table throws KeyNotFoundException rather than returning null,
        /// so a designer id with no entry fails when the page is built.
        /// </summary>
        public static string GetString(int id) => Strings[id];
    }
}
