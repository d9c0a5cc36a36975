using UpArpuAds.Api;

namespace UpArpuAds.Common
{
    /**
     * クライアントAPIインタフェース。
     */
    public interface IUpArpuInterstitialAdClient
    {
        /**
        　* インタスティシャル広告を読み込み。
         *
         * @param unitId インタスティシャル広告ユニットのunitId。
         * @パラメータmapJson Map形式のキーバリュー配列jsonデータ。
         */
        void loadInterstitialAd(string unitId, string mapJson);

        /**
         * UpArpuInterstitialAdListenerを設定。自動広告更新イベント等。
         *
         * @パラメータリスナー 自動広告更新イベントリスナー。
         */
        void setListener(UpArpuInterstitialAdListener listener);

        /**
         * 広告読み込みの準備完了かを確認。
         *
         * @パラメータunitId ネイティブ広告ユニットのunitId
         *
         * @return アドロードできる true, アドロードできない false
         */
        bool hasInterstitialAdReady(string unitId);

        /**
         * インタフェース広告を表示。展示はボタンを押すなどの操作が必要です。
         *
         * @パラメータunitId インタフェース広告ユニットのunitId
         */
        void showInterstitialAd(string unitId);

        /**
         * clearCacheは、キ​​ャッシュされたデータを消去します。
         * @param unitId 広告ユニットのunitId。
         */
        void cleanCache(string unitId);
    }
}
