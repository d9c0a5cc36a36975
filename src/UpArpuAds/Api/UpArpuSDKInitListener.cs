namespace UpArpuAds.Api
{
    /// <summary>
    /// Failure reports only a message string, without the error code that the ad load callbacks
    /// pass.
    /// </summary>
    public interface UpArpuSDKInitListener
    {
        /**
         * SDK初期化成功！
         */
        void initSuccess();

        /**
         * SDK初期化失敗！
         * @param message 失敗理由！
         */
        void initFail(string message);
    }
}
