/*
 * Moves files to and from one Amazon S3 bucket using Cognito credentials, running each request in
 * a coroutine on this MonoBehaviour. Awake configures the SDK and creates the client, so an
 * instance must be awake before any operation runs. Upload, Download, Copy and Delete each set
 * lastResult to None, start a coroutine that retries the request, and store Successed or Failed at
 * the end; Download also fills lastDownloadData. Callers poll these properties. Because an
 * instance has a single result slot, overlapping operations on it overwrite each other's outcome.
 * Keys are grouped under short prefixes built by the Make*Key helpers.
 */
using System.IO;
using System.Collections;
using UnityEngine;
using Amazon.CognitoIdentity;
using Amazon;
using Amazon.Runtime;
using Amazon.S3;
using Amazon.S3.Model;
using System.Linq;

namespace App
{
    public class S3Uploader : MonoBehaviour
    {
        /// <summary>
        /// None means an operation is still running or none has run yet. Successed and Failed are
        /// set only when a coroutine finishes.
        /// </summary>
        public enum Result
        {
            None,
            Successed,
            Failed,
        }

        /// <summary>
        /// This is the singleton slot that instance fills lazily; objects made by CreateInstance
        /// are not stored here.
        /// </summary>
        private static S3Uploader _instance = null;
        private CognitoAWSCredentials _credentials;
        private AmazonS3Client _s3Client;
        /// <summary>
        /// Every operation targets this one bucket, and only the keys vary.
        /// </summary>
        const string S3BucketName = "com.examplestudio.dragonlife.gamedata";

        private Result _lastResult = Result.None;
        /// <summary>
        /// Holds the body of the last successful Download. It is reset to null when a Download
        /// starts and stays null if every attempt fails.
        /// </summary>
        private byte[] _lastDownloadData = null;
        /// <summary>
        /// Each operation gets up to ten attempts, with a one-second realtime pause after every
        /// failed one, including the last. An operation that fails every time therefore takes at
        /// least ten seconds before lastResult becomes Failed.
        /// </summary>
        const int RetryCount = 10;
        const float RetryInterval = 1f;

        /// <summary>
        /// シングルトンなインスタンスを返す
        /// </summary>
        public static S3Uploader instance
        {
            get
            {
                // Creating an active GameObject with the component runs its Awake at once, so the
                // returned instance already has a client.
                if (_instance == null)
                {
                    var go = new GameObject("s3upload", typeof(S3Uploader));
                    _instance = go.GetComponent<S3Uploader>();
                }
                return _instance;
            }
        }

        /// <summary>
        /// コネクト用の認証情報
        /// </summary>
        public CognitoAWSCredentials credentials
        {
            get
            {
                // Built on first access, which happens from Awake; the identity pool is looked up
                // in the ap-northeast-1 region.
                if (_credentials == null)
                {
                    _credentials = new CognitoAWSCredentials("YOUR_COGNITO_IDENTITY_POOL_ID", RegionEndpoint.APNortheast1);
                }

                return _credentials;
            }
        }

        /// <summary>
        /// 新しいインスタンスを作りたい場合に
        /// </summary>
        public static S3Uploader CreateInstance()
        {
            // Each call makes a separate uploader with its own result slot, so operations can run
            // side by side without sharing lastResult. It is not tracked by instance and is not
            // destroyed automatically.
            var go = new GameObject("s3uploader", typeof(S3Uploader));
            return go.GetComponent<S3Uploader>();
        }

        void Awake()
        {
            // AWSConfigs settings are process-wide, so every instance's Awake rewrites the same
            // values before creating its own client.
            Amazon.UnityInitializer.AttachToGameObject(gameObject);
            AWSConfigs.AWSRegion = "ap-northeast-1";
            // Clock-skew correction lets signed requests succeed when the device clock is off.
            AWSConfigs.CorrectForClockSkew = true;

            AWSConfigs.HttpClient = AWSConfigs.HttpClientOption.UnityWebRequest;

            // SDK logging is turned off, apart from metrics collection.
            AWSConfigs.LoggingConfig.LogTo = Amazon.LoggingOptions.None;
            AWSConfigs.LoggingConfig.LogResponses = Amazon.ResponseLoggingOption.Never;
            AWSConfigs.LoggingConfig.LogMetrics = true;

            // Built once per instance from the shared credentials, in the same region as the
            // Cognito pool.
            _s3Client = new AmazonS3Client(credentials, RegionEndpoint.GetBySystemName(RegionEndpoint.APNortheast1.SystemName));
        }

        void OnDestroy()
        {
            // Only the registered singleton clears the slot, so destroying an object from
            // CreateInstance leaves the singleton in place. After the singleton is destroyed, the
            // next instance access builds a new one.
            if (_instance == this)
            {
                _instance = null;
            }
        }

        /// <summary>
        /// 結果を返す
        /// </summary>
        public Result lastResult { get { return _lastResult; } }

        /// <summary>
        /// ダウンロードしたデータを返す
        /// </summary>
        public byte[] lastDownloadData { get { return _lastDownloadData; } }

        /// <summary>
        /// アクティブ保存場所のキーを作る
        /// </summary>
        public static string MakeActiveFileKey(string filename)
        {
            // For example, "save.dat" becomes "a/save.dat"; the inactive and purchase-log helpers
            // below add "b/" and "p/" the same way.
            return "a/" + filename;
        }

        /// <summary>
        /// 非アクティブ保存場所のキーを作る
        /// </summary>
        public static string MakeInactiveFileKey(string filename)
        {
            return "b/" + filename;
        }

        /// <summary>
        /// 購入ログのキーを作る
        /// </summary>
        public static string MakePurchaseLogKey(string filename)
        {
            return "p/" + filename;
        }

        /// <summary>
        /// アップロードする
        /// </summary>
        public void Upload(string key, Stream stream)
        {
            // Reset before the coroutine starts, so a caller that polls right after this call sees
            // None rather than the previous result.
            _lastResult = Result.None;

            // The start position is captured once, so each attempt builds a fresh request, rewinds
            // the stream to where the caller left it, and sends the same bytes.
            var startPosition = stream.CanSeek ? stream.Position : 0;
            StartCoroutine(CoPutObjectAsync(() =>
            {
                if (stream.CanSeek)
                    stream.Position = startPosition;
                return new PutObjectRequest
                {
                    BucketName = S3BucketName,
                    Key = key,
                    InputStream = stream,
                    CannedACL = S3CannedACL.Private// AWSのS3に書き込まれ、あなたおよびあなたが認証情報を提供したIAM（AWS IdentityおよびAccess Management）ユーザーのみがデータオブジェクトにアクセスできます。
                };
            }));
        }

        /// <summary>
        /// This is the retry loop for uploads. The factory is called once per attempt, the SDK
        /// callback sets the captured local result, and the coroutine polls that local every frame
        /// until it is no longer None.
        /// </summary>
        IEnumerator CoPutObjectAsync(System.Func<PutObjectRequest> fnMakeRequest)
        {
            int tryCount = 0;
            Result result = Result.None;

            while(tryCount < RetryCount)
            {
                // Reset before each attempt so the polling loop below waits for this attempt's
                // callback and does not see the previous failure.
                result = Result.None;
                Debug.Log("PutObjectAsync");
                _s3Client.PutObjectAsync(fnMakeRequest(), (AmazonServiceResult<PutObjectRequest, PutObjectResponse> responseObj) =>
                {
                    if (responseObj.Exception == null)
                    {
                        Debug.Log(string.Format("object {0} posted to bucket {1}", responseObj.Request.Key, responseObj.Request.BucketName));
                        result = Result.Successed;
                    }
                    else
                    {
                        Debug.Log("Exception while posting the result object");
                        if (responseObj != null)
                        {
                            if (responseObj.Response != null)
                                Debug.LogError(string.Format("receieved error {0}", responseObj.Response.HttpStatusCode.ToString()));
                            else if (responseObj.Exception.InnerException != null)
                                Debug.LogError("responseObj.Response NULL\n" + responseObj.Exception.InnerException);
                            else
                                Debug.LogError("responseObj.Response.InnerException NULL\n" + responseObj.Exception);
                        }
                        else
                            Debug.LogError("responseObj NULL");
                        result = Result.Failed;
                    }
                });

                // Yields one frame at a time; if the callback never runs, the coroutine waits here
                // indefinitely.
                while (result == Result.None)
                    yield return null;

                if (result == Result.Successed)
                    break;

                // Counted only after a failure, so the loop ends after ten failed attempts.
                ++tryCount;

                // 1秒待って再挑戦
                yield return new WaitForSecondsRealtime(RetryInterval);
                Debug.Log("Retry:" + tryCount);
            }

            // Only now does the outcome become visible to callers; lastResult stays None
            // throughout the retries.
            _lastResult = result;
        }

        /// <summary>
        /// ダウンロードする
        /// </summary>
        public void Download(string key)
        {
            // Cleared before starting so a caller cannot mistake data from an earlier download for
            // this one's.
            _lastDownloadData = null;
            _lastResult = Result.None;

            StartCoroutine(CoGetObjectAsync(() =>
            {
                return new GetObjectRequest
                {
                    BucketName = S3BucketName,
                    Key = key,
                };
            }));
        }

        /// <summary>
        /// Same retry loop as the upload, except that success also requires the whole body to be
        /// copied into lastDownloadData.
        /// </summary>
        IEnumerator CoGetObjectAsync(System.Func<GetObjectRequest> fnMakeRequest)
        {
            int tryCount = 0;
            Result result = Result.None;

            while(tryCount < RetryCount)
            {
                result = Result.None;
                Debug.Log("GetObjectAsync");

                _s3Client.GetObjectAsync(fnMakeRequest(), (AmazonServiceResult<GetObjectRequest, GetObjectResponse> responseObj) =>
                {
                    if (responseObj.Exception == null)
                    {
                        Debug.Log(string.Format("get object {0} from bucket {1}", responseObj.Request.Key, responseObj.Request.BucketName));
                        // 受け取ったオブジェクトを扱う
                        var res = responseObj.Response;
                        // A missing or empty body is treated as a failure and retried, since
                        // nothing below sets Successed in that case.
                        if (res.ResponseStream != null && res.ResponseStream.Length > 0)
                        {
                            _lastDownloadData = new byte[res.ResponseStream.Length];
                            int offset = 0;
                            int read;
                            // Stream.Read may return fewer bytes than asked, so reading repeats
                            // until the buffer is full or the stream ends. A 100-byte body read as
                            // 60 and then 40 bytes fills offsets 0 to 99.
                            while (offset < _lastDownloadData.Length && (read = res.ResponseStream.Read(_lastDownloadData, offset, _lastDownloadData.Length - offset)) > 0)
                                offset += read;
                            // A short read discards the buffer and falls through to Failed, so
                            // lastDownloadData never keeps a partial body once an attempt ends.
                            if (offset == _lastDownloadData.Length)
                            {
                                result = Result.Successed;
                                // Returning here skips the Failed assignment at the end of the
                                // callback; every other path reaches it.
                                return;
                            }
                            _lastDownloadData = null;
                        }
                    }
                    else
                    {
                        Debug.Log("Exception while posting the result object");
                        if (responseObj != null)
                        {
                            if (responseObj.Response != null)
                                Debug.LogWarning(string.Format("receieved error {0}", responseObj.Response.HttpStatusCode.ToString()));
                            else if (responseObj.Exception.InnerException != null)
                                Debug.LogWarning("responseObj.Response NULL\n" + responseObj.Exception.InnerException);
                            else
                                Debug.LogWarning("responseObj.Response.InnerException NULL\n" + responseObj.Exception);
                        }
                        else
                            Debug.LogWarning("responseObj NULL");
                    }
                    result = Result.Failed;
                });

                while (result == Result.None)
                    yield return null;

                if (result == Result.Successed)
                    break;

                ++tryCount;

                // 1秒待って再挑戦
                yield return new WaitForSecondsRealtime(RetryInterval);
                Debug.Log("Retry:" + tryCount);
            }

            _lastResult = result;
        }


        /// <summary>
        /// コピーする
        /// </summary>
        public void Copy(string srcKey, string destKey)
        {
            _lastResult = Result.None;

            StartCoroutine(CoCopyObjectAsync(() =>{
                return new CopyObjectRequest
                {
                    SourceBucket = S3BucketName,
                    DestinationBucket = S3BucketName,
                    SourceKey = srcKey,
                    DestinationKey = destKey,
                };
            }));
        }

        /// <summary>
        /// Source and destination are both in the one bucket, and the retry loop matches the
        /// upload's.
        /// </summary>
        IEnumerator CoCopyObjectAsync(System.Func<CopyObjectRequest> fnMakeRequest)
        {
            int tryCount = 0;
            Result result = Result.None;

            while(tryCount < RetryCount)
            {
                result = Result.None;
                Debug.Log("CopyObjectAsync");
                _s3Client.CopyObjectAsync(fnMakeRequest(), (AmazonServiceResult<CopyObjectRequest, CopyObjectResponse> responseObj) =>
                {
                    if (responseObj.Exception == null)
                    {
                        Debug.Log(string.Format("object {0} copy to {1}", responseObj.Request.SourceKey, responseObj.Request.DestinationKey));
                        result = Result.Successed;
                    }
                    else
                    {
                        Debug.Log("Exception while posting the result object");
                        if (responseObj != null)
                        {
                            if (responseObj.Response != null)
                                Debug.LogWarning(string.Format("receieved error {0}", responseObj.Response.HttpStatusCode.ToString()));
                            else if (responseObj.Exception.InnerException != null)
                                Debug.LogWarning("responseObj.Response NULL\n" + responseObj.Exception.InnerException);
                            else
                                Debug.LogWarning("responseObj.Response.InnerException NULL\n" + responseObj.Exception);
                        }
                        else
                            Debug.LogWarning("responseObj NULL");
                        result = Result.Failed;
                    }
                });

                while (result == Result.None)
                    yield return null;

                if (result == Result.Successed)
                    break;

                ++tryCount;

                // 1秒待って再挑戦
                yield return new WaitForSecondsRealtime(RetryInterval);
                Debug.Log("Retry:" + tryCount);
            }

            _lastResult = result;
        }

        /// <summary>
        /// 削除する
        /// </summary>
        public void Delete(string key)
        {
            _lastResult = Result.None;

            StartCoroutine(CoDeleteObjectAsync(() =>
            {
                return new DeleteObjectRequest
                {
                    BucketName = S3BucketName,
                    Key = key
                };
            }));
        }

        /// <summary>
        /// Delete follows the same pattern; a failure is logged as a warning rather than an error
        /// and retried like the others.
        /// </summary>
        IEnumerator CoDeleteObjectAsync(System.Func<DeleteObjectRequest> fnMakeRequest)
        {
            int tryCount = 0;
            Result result = Result.None;

            while(tryCount < RetryCount)
            {
                result = Result.None;
                Debug.Log("DeleteObjectAsync");
                _s3Client.DeleteObjectAsync(fnMakeRequest(), (AmazonServiceResult<DeleteObjectRequest, DeleteObjectResponse> responseObj) =>
                {
                    if (responseObj.Exception == null)
                    {
                        Debug.Log(string.Format("object {0} deleted from bucket {1}", responseObj.Request.Key, responseObj.Request.BucketName));
                        result = Result.Successed;
                    }
                    else
                    {
                        Debug.Log("Exception while posting the result object");
                        if (responseObj != null)
                        {
                            if (responseObj.Response != null)
                                Debug.LogWarning(string.Format("receieved error {0}", responseObj.Response.HttpStatusCode.ToString()));
                            else if (responseObj.Exception.InnerException != null)
                                Debug.LogWarning("responseObj.Response NULL\n" + responseObj.Exception.InnerException);
                            else
                                Debug.LogWarning("responseObj.Response.InnerException NULL\n" + responseObj.Exception);
                        }
                        else
                            Debug.LogWarning("responseObj NULL");
                        result = Result.Failed;
                    }
                });

                while (result == Result.None)
                    yield return null;

                if (result == Result.Successed)
                    break;

                ++tryCount;

                // 1秒待って再挑戦
                yield return new WaitForSecondsRealtime(RetryInterval);
                Debug.Log("Retry:" + tryCount);
            }

            _lastResult = result;
        }

        /// <summary>
        /// Zips the existing game data into the temporary cache folder and uploads it under the
        /// bare key "gamedata", with none of the prefixes above, through the upload retry loop.
        /// lastResult is not reset first, so it still shows the previous operation's outcome until
        /// this one finishes.
        /// </summary>
        public void TestUpload()
        {
            var filename = "gamedata";
            var filepath = System.IO.Path.Combine(Application.temporaryCachePath, filename);
            if (!SingletoneMonoBehaviour<GameDataManager>.instance.ZipExsistingData(filepath, true))
            {
                Debug.LogError("failed zipping data");
                return;
            }
            Debug.Log("filepath: " + filepath);
            
            var stream = new System.IO.FileStream(filepath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);

            StartCoroutine(CoPutObjectAsync(() =>
            {
                return new PutObjectRequest
                {
                    BucketName = S3BucketName,
                    Key = filename,
                    InputStream = stream,
                    CannedACL = S3CannedACL.Private// AWSのS3に書き込まれ、あなたおよびあなたが認証情報を提供したIAM（AWS IdentityおよびAccess Management）ユーザーのみがデータオブジェクトにアクセスできます。
                };
            }));
        }

        /// <summary>
        /// Uses its own temporary client instead of _s3Client and does not touch lastResult or
        /// lastDownloadData. The body is read as text, only its length is logged, and nothing is
        /// returned or stored.
        /// </summary>
        public void TestDownload()
        {
            var s3Client = new AmazonS3Client(credentials, RegionEndpoint.GetBySystemName(RegionEndpoint.APNortheast1.SystemName));

            var key = "gamedata";
            var request = new GetObjectRequest
            {
                BucketName = S3BucketName,
                Key = key
            };

            s3Client.GetObjectAsync(request, (AmazonServiceResult<GetObjectRequest, GetObjectResponse> responseObj) =>
            {
                if (responseObj.Exception == null)
                {
                    Debug.Log(string.Format("object {0} posted to bucket {1}", responseObj.Request.Key, responseObj.Request.BucketName));
                    string data = null;
                    // 受け取ったオブジェクトを扱う
                    var res = responseObj.Response;
                    if (res.ResponseStream != null)
                    {
                        using (var reader = new System.IO.StreamReader(res.ResponseStream))
                        {
                            data = reader.ReadToEnd();
                        }
                        
                        Debug.Log("success: data length:" + data.Length);
                    }

                }
                else
                {
                    Debug.Log("Exception while posting the result object");
                    if (responseObj != null)
                    {
                        if (responseObj.Response != null)
                            Debug.LogError(string.Format("receieved error {0}", responseObj.Response.HttpStatusCode.ToString()));
                        else if (responseObj.Exception.InnerException != null)
                            Debug.LogError("responseObj.Response NULL\n" + responseObj.Exception.InnerException);
                        else
                            Debug.LogError("responseObj.Response.InnerException NULL\n" + responseObj.Exception);
                    }
                    else
                        Debug.LogError("responseObj NULL");
                        
                }
            });

        }

    }

}
