namespace UpArpuAds.Api
{
    /// <summary>
    /// Every callback carries the unit ID, so one implementation can serve several banner units by
    /// branching on it. Names differ from the native listener (onAdLoad and onAdLoaded, onAdImpress
    /// and onAdImpressed, onAdClick and onAdClicked), so a class implementing both must spell each
    /// set exactly.
    /// </summary>
    public interface UpArpuBannerAdListener
    {
        /**
         * Bannerの広告の読み込みが成功した際に呼ばれます。
         * 
         * @param unitId 広告ユニットのUnitID
         * 
         */
        void onAdLoad(string unitId);

        /**
         * Bannerの広告の読み込みが失敗した際に呼ばれます。
         * 
         * @param unitId　読み込みに失敗した広告ユニットのUnitID
         * @param code エラーコード
         * @param message　エラーメッセージ
         */
        void onAdLoadFail(string unitId, string code, string message);

        /**
         * Bannerの広告がクリエイティブの表示されたときに呼ばれます。
         * 
         * @param unitId　クリエイティブの表示された広告ユニットのUnitID
         */
        void onAdImpress(string unitId);

        /**
         * Bannerの広告のクリック時に呼ばれます。
         * 
         * @param unitId　クリックされた広告ユニットのUnitID
         */
        void onAdClick(string unitId);

        /**
         * Bannerの広告の自動更新時に呼ばれます。
         * (１）タイマー更新モードの場合に、広告が自動更新で切り替わる時に呼ばれます。
         * (2)　ネットワークイベント時更新モードの場合、広告キャッシュがすでにあり、
         * 　　　バックアップ広告が利用できない場合、「現在の広告表示を優先して返し、このイベントを呼びます。
         * 　　　その広告を利用し始めてから30秒後、引き続き上記な状態であれば、
         * 　　　再びバックアップ広告のロードを試行し、このイベントを呼びます。
         * 
         * @param unitId　　自動更新された広告ユニットのUnitID
         */
        void onAdAutoRefresh(string unitId);

        /**
         * 広告自動ロード失敗したときのイベント
         * @param unitId 　自動更新ロードを実行された広告ユニットのUnitID
         */
        void onAdAutoRefreshFail(string unitId, string code, string message);

        /**
         *　広告ユニットの削除完了時に呼ばれます。
         *
         *　@param unitId　　削除された広告ユニットのUnitID
         */
        void onAdClose(string unitId);
    }
}
