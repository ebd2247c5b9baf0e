/*
 * Reports whether authentication through one lazily created DongleVerifierCore succeeds, and all
 * static members share that core; a pass also needs a non-blank organization name from the core.
 */
using DongleVerifier;
using System;

namespace MemoLibrary_OBLELOR.Util
{
    public class DongleVerifier
    {
        /// <summary>
        /// Dongleの認証状況を取得します。
        /// </summary>
        public static bool Authentication()
        {
            try
            {
                if (_donglCore == null)
                {
                    _donglCore = new DongleVerifierCore(Setting.GetSetting("PublicKey"), Setting.GetSetting("AppName"),Const.AppPath);
                }
                // Both checks must hold; CompanyName is read only after the core reports success.
                return (_donglCore.IsAuthenticationSucceeded()) && (!String.IsNullOrWhiteSpace(CompanyName));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 再認証する場合はこちら
        /// </summary>
        public static bool RetryAuthentication()
        {
            try
            {
                // Uses the core that Authentication created; before that call _donglCore is null,
                // and the catch turns the exception into false.
                return _donglCore.RetryAuthentication() && (!String.IsNullOrWhiteSpace(CompanyName));
            }
            catch
            {
                return false;
            }
        }

        private static DongleVerifierCore _donglCore = null;
        public static string CompanyName
        {
            get
            {
                try
                {
                    // Any exception, including one from a core that does not exist yet, becomes an
                    // empty string.
                    return _donglCore.GetOrganization();
                }
                catch
                {
                    return "";
                }
            }
        }
    }
}
