namespace UpArpuAds.Api
{
    /// <summary>
    /// Unlike the banner listener, this one has no auto-refresh or close callbacks, so logic tied
    /// to those banner events has no counterpart here. The error code and message arrive as
    /// strings, so compare codes as text.
    /// </summary>
    public interface UpArpuNativeAdListener
    {
        /**
         * Nativeの広告の読み込みが成功した際に呼ばれます。
         * 
         * @param unitId 広告ユニットのUnitID
         * 
         */
        void onAdLoaded(string unitId);

        /**
         * Nativeの広告の読み込みが失敗した際に呼ばれます。
         * 
         * @param unitId　読み込みに失敗した広告ユニットのUnitID
         * @param code エラーコード
         * @param message　エラーメッセージ
         */
        void onAdLoadFail(string unitId, string code, string message);

        /**
        * Nativeの広告がクリエイティブの表示されたときに呼ばれます。
        * 
        * @param unitId　クリエイティブの表示された広告ユニットのUnitID
        */
        void onAdImpressed(string unitId);

        /**
         * Nativeの広告のクリック時に呼ばれます。
         * 
         * @param unitId　クリックされた広告ユニットのUnitID
         */
        void onAdClicked(string unitId);

        /**
         * Nativeの広告の動画広告の再生開始されたときに呼ばれます。
         * @param unitId 動画広告ユニットのUnitID
         */
        void onAdVideoStart(string unitId);

        /**
         * Nativeの広告の動画広告の再生完了したときに呼ばれます。
         * @param unitId 動画広告ユニットのUnitID
         */
        void onAdVideoEnd(string unitId);

        /**
         * Nativeの広告の動画広告の再生進行度をお知らせします。
         * @param unitId 動画広告ユニットのUnitID
         * @param progress動画広告の再生進行度 1~100
         */
        void onAdVideoProgress(string unitId, int progress);
    }
}
