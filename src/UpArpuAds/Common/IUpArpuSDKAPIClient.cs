using UpArpuAds.Api;

namespace UpArpuAds.Common
{
    /**
    * クライアントAPIインターフェイス。
    */
    public interface IUpArpuSDKAPIClient
    {
        /**
         * SDKを初期化。
         *　SetGDPR館数を呼び出している場合は、初期化を成功して、コールバックonGDPREventを受けて初めて、このSDKの初期化メソッドを呼び出してください。
         *
         * @appId アプリケーションのID
         * @appkeyマネージャから入手したapp_key
         */
        void initSDK(string appId, string appkey);

        /**
         * SDKを初期化。
         *　SetGDPR館数を呼び出している場合は、初期化を成功して、コールバックonGDPREventを受けて初めて、このSDKの初期化メソッドを呼び出してください。
         *
         * @パラメータappId アプリケーションのID
         * @パラメータappkeyマネージャから入手したapp_key
         * @パラメータリスナーSDKの初期化リスナー
         */
        void initSDK(string appId, string appkey, UpArpuSDKInitListener listener);

        /**
         * ユーザーの認証レベル（データへのアクセス権限）を設定（必須）
         *
         * @パラメータ情報ユーザー承認レベル
         */
        void setGDPRLevel(int level);

        /**
         * GDPR同意情報の収集処理を実行してください。GDPRの必須関数セットGDPR館数を呼び出してから関数を呼び出してください。
         */
        void showGDPRAuth();

        /**
         * ネットワークがGDPR同意情報を収集する処理を実行してください。
         * GDPRの吸収関数セットGDPR館数を呼び出してから関数を呼び出してください。
         *
         * @パラメータネットワークタイプ広告ネットワークケーストラクチャー
         * @パラメータマップJSON譲渡パラメーター
         *  参考例：
         *   Goolge
	     *               KEY_MAXAD_CONTENT_RATING     「G,PG,T,MA」
         */
        void addNetworkGDPRInfo(int networkType, string mapJson);
    }
}
