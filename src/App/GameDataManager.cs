/*
 * Keeps four save files (game, map history, purchase, language) in the persistent data directory,
 * each serialized with MessagePack and passed through Crypto before it is written. CoLoadGameData
 * loads or freshly initializes the game, history and purchase data, while language data loads
 * lazily the first time languageData is read. CoCheckDataCheating needs CoLoadGameData to have run
 * first: it compares the gameDataConnID shared by the three files and, if they agree, rolls a new
 * ID into all three and saves them, so the files stay tied to each other. Backup copies each file
 * to a .bak beside it. ZipExsistingData packs all four into one length-prefixed blob, and
 * UnzipExistingData reads that blob into a request object and can write its entries back into the
 * save directory. The four data fields on the singleton instance are the state every static
 * accessor and save method reads.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System;
using System.Text;
using MessagePack;
using MessagePack.Resolvers;
using MessagePack.Unity;

namespace App {
/// <summary>
/// The static accessors all read through instance, so they only work once the singleton exists, and
/// they return whatever the fields hold, including null before CoLoadGameData has run.
/// </summary>
public class GameDataManager : SingletoneMonoBehaviour<GameDataManager>
{
    //---------------------------------------------------------
    // 静的メンバ

    /// <summary>ゲームのデータ</summary>
    public static GameData gameData { get { return instance._gameData; } }
    /// <summary>マップの履歴のデータ</summary>
    public static MapHistoryData mapHistoryData { get { return instance._mapHistoryData; } }
    /// <summary>課金のデータ</summary>
    public static PurchaseData purchaseData { get { return instance._purchaseData; } }
    /// <summary>言語データ</summary>
    public static LanguageData languageData
    {
        get
        {
            // The first read tries the language file, and if the file is missing or loads as null
            // a default is created and initialized, so a value returned here is never null.
            if(instance._languageData == null)
            {
                instance.LoadLanguage();
                if(instance._languageData == null)
                {
                    instance._languageData = new LanguageData();
                    instance._languageData.Initialize();
                }
            }
            return instance._languageData;
        }
    }

    /// <summary>セーブディレクトリのパス</summary>
    private static string saveDir {
        get {
            // The file paths below are plain string concatenations that rely on this trailing
            // slash.
            return Application.persistentDataPath +"/";
        }
    }

    /// <summary>セーブファイルのパス</summary>
    private static string savePath {
        get {
            return saveDir + "Dera.sd";
        }
    }

    /// <summary>遊んだことあるマップのセーブファイルのパス</summary>
    private static string historySavePath {
        get {
            return saveDir + "Caxus.sd";
        }
    }

    /// <summary>課金情報のセーブファイルのパス</summary>
    public static string purchaseSavePath {
        get {
            return saveDir + "Tarion.sd";
        }
    }
    private static string languageSavePath {
        get {
            return saveDir + "Kiccho.sd";
        }
    }
    /// <summary>
    /// A new array is built on each access, always in the order game, history, purchase, language;
    /// the zip writes its entries in this order.
    /// </summary>
    private static string[] saveDataPathes {
        get {
            return new[]{savePath, historySavePath, purchaseSavePath, languageSavePath};
        }
    }
    private static string zipDataPath {
        get {
            return saveDir + "backup.sd";
        }
    }

    /// <summary>セーブファイルを削除</summary>
    public static void DeleteAllSaveData()
    {
        // File.Delete does nothing for a file that does not exist, so this works whether or not
        // each save is present; the .bak copies and the zip file are left in place.
        File.Delete(savePath);
        File.Delete(historySavePath);
        File.Delete(purchaseSavePath);
        File.Delete(languageSavePath);
    }




    //---------------------------------------------------------
    // インスタンスメソッド

    protected override void Awake()
    {
        base.Awake();
        // The resolver is registered in Awake so that it is set as the default before any Save or
        // Load that runs later.
        InitializeMessagePackResolver();
    }

    /// <summary>
    /// Guards the public initializer so that RegisterAndSetAsDefault runs at most once per process
    /// however many callers invoke it; in a CompositeResolver the first listed resolver that
    /// supplies a formatter for a type is the one used.
    /// </summary>
    private static bool _initializeMessagePackResolver = false;
    public static void InitializeMessagePackResolver()
    {
        if(_initializeMessagePackResolver){
            return;
        }
        _initializeMessagePackResolver = true;
        CompositeResolver.RegisterAndSetAsDefault(
            NativeDateTimeResolver.Instance,
            GeneratedResolver.Instance,
            UnityResolver.Instance,
            BuiltinResolver.Instance,
            AttributeFormatterResolver.Instance,
            PrimitiveObjectResolver.Instance
        );
    }



    //------------------------------
    // データの読み書き

    public IEnumerator CoLoadGameData()
    {
        // A missing file leaves the field as it was, and a null field is then replaced with a
        // freshly initialized object, so after this all three fields are non-null.
        LoadGameData();
        if(_gameData == null){
            _gameData = new GameData();
            _gameData.Initialize();
        }

        LoadHistory();
        if(_mapHistoryData == null){
            _mapHistoryData = new MapHistoryData();
            _mapHistoryData.Initialize();
        }

        LoadPurchase();
        if(_purchaseData == null){
            _purchaseData = new PurchaseData();
            _purchaseData.Initialize();
        }
        // All loading above is synchronous; this single yield only lets the method be started as a
        // coroutine.
        yield return null;
    }

    /// <summary>
    /// Rule checked: if the game data ID is 0, both other files must also be 0; otherwise both must
    /// equal it. Example: game 5, history 5, purchase 7 fails on purchase. When both files
    /// mismatch, the purchase message wins because it is assigned last.
    /// </summary>
    public IEnumerator CoCheckDataCheating()
    {
        string problem = null;
        if(_gameData.gameDataConnID == 0)
        {
            if(_mapHistoryData.gameDataConnID != 0){
                Debug.LogWarningFormat("Detect illegal. gameData:{0}, mapHistory:{1}", _gameData.gameDataConnID, _mapHistoryData.gameDataConnID);
                problem = 
                    "Cause played mapHistory.\n" +
                    _mapHistoryData.gameDataConnID
                    ;
            }
            if(_purchaseData.gameDataConnID != 0){
                Debug.LogWarningFormat("Detect illegal. gameData:{0}, purchase:{1}", _gameData.gameDataConnID, _purchaseData.gameDataConnID);
                problem = 
                    "Cause played purchase.\n" +
                    _purchaseData.gameDataConnID
                    ;
            }
        }
        else
        {
            if(_mapHistoryData.gameDataConnID != _gameData.gameDataConnID){
                Debug.LogWarningFormat("Detect illegal. gameData:{0}, mapHistory:{1}", _gameData.gameDataConnID, _mapHistoryData.gameDataConnID);
                problem = 
                    "Cause missmatch mapHistory.\n" +
                    _mapHistoryData.gameDataConnID
                    ;
            }
            if(_purchaseData.gameDataConnID != _gameData.gameDataConnID){
                Debug.LogWarningFormat("Detect illegal. gameData:{0}, purchase:{1}", _gameData.gameDataConnID, _purchaseData.gameDataConnID);
                problem = 
                    "Cause missmatch purchase.\n" +
                    _purchaseData.gameDataConnID
                    ;
            }
        }

        if(problem != null)
        {
            // データ不一致
            yield return DialogWindow.CoOpenYes(string.Format(LTX.Common_SaveDataDuplicate, problem));
            // On a mismatch the app waits for the dialog and quits without saving, so the files on
            // disk stay as they are.
            Application.Quit();
            yield break;
        }
        else
        {
            // 一致
            // 新たにセットしておく
            int newConnID = gameData.gameDataConnID;
            do{
                newConnID = UnityEngine.Random.Range(int.MinValue, int.MaxValue);
            }while(newConnID == 0 || newConnID == gameData.gameDataConnID);

            // All three files get the same new ID and all three are saved, so the next check finds
            // them matching.
            _gameData.gameDataConnID = newConnID;
            _purchaseData.gameDataConnID = newConnID;
            _mapHistoryData.gameDataConnID = newConnID;
            SaveGameData();
            SavePurchase();
            SaveHistory();
        }
    }


    public void SaveGameData()
    {
        Save<GameData>(_gameData, savePath);

        // Money changes made through PurchaseData set modifiedMoney, so they reach disk on the
        // next game save; the flag is cleared only after SavePurchase returns.
        if(_purchaseData.modifiedMoney){
            SavePurchase();
            _purchaseData.modifiedMoney = false;
        }
    }

    private void LoadGameData()
    {
        // OnLoad runs whenever the field is non-null, including when it kept an earlier value
        // because the file was absent.
        if(File.Exists(savePath)){
            _gameData = Load<GameData>(savePath);
        }
        if(_gameData != null){
            _gameData.OnLoad();
        }
    }

    public void SaveHistory()
    {
        Save<MapHistoryData>(_mapHistoryData, historySavePath);
    }

    private void LoadHistory()
    {
        if(File.Exists(historySavePath)){
            _mapHistoryData = Load<MapHistoryData>(historySavePath);
        }
        if(_mapHistoryData != null){
            _mapHistoryData.OnLoad();
        }                
    }

    public void SavePurchase()
    {
        Save<PurchaseData>(_purchaseData, purchaseSavePath);
    }

    private void LoadPurchase()
    {
        if(File.Exists(purchaseSavePath)){
            _purchaseData = Load<PurchaseData>(purchaseSavePath);
        }
        if(_purchaseData != null){
            _purchaseData.OnLoad();
        }                
    }
    public void SaveLanguage()
    {
        // Goes through the languageData property, so calling this before any load creates,
        // initializes and saves the default language data.
        Save<LanguageData>(languageData, languageSavePath);
    }

    private void LoadLanguage()
    {
        if(File.Exists(languageSavePath)){
            _languageData = Load<LanguageData>(languageSavePath);
        }
        if(_languageData != null){
            _languageData.OnLoad();
        }
    }

    /// <summary>
    /// Serialize, then encrypt with Crypto's default overload, then overwrite the whole file; Load
    /// reverses these steps in the opposite order.
    /// </summary>
    private static void Save<T>(T data, string path)
    {
        byte[] bytes;

        // シリアライズ
        bytes = MessagePackSerializer.Serialize<T>(data);

        // 暗号化(要検証)
        bytes = Crypto.Encrypto(bytes);
        
        // 書き出し
        File.WriteAllBytes(path, bytes);
        // Integer division, so a 1500-byte file logs as 1KB and anything under 1024 bytes logs as
        // 0KB.
        Debug.Log("Save:" + path + " (" + bytes.Length / 1024 + "KB)");
    }

    /// <summary>
    /// File.ReadAllBytes throws when the file is missing, which is why the callers in this class
    /// check File.Exists first.
    /// </summary>
    public static T Load<T>(string path)
    {
        return Load<T>(File.ReadAllBytes(path));
    }

    /// <summary>
    /// Also used by UnzipExistingDataRequest to read game data straight from unzipped bytes, which
    /// still carry the per-file encryption that Save applied.
    /// </summary>
    private static T Load<T>(byte[] bytes)
    {
        // 復号化
        bytes = Crypto.Decrypt(bytes);

        return MessagePackSerializer.Deserialize<T>(bytes);
    }


    /// <summary>通し番号データを含んだ、GameData全体のバイナリデータを日本語JSONで取得する</summary>
    public byte[] GameDataToJsonAsBytes()
    {
        // Serializes the in-memory game data to JSON without type information and returns it as
        // UTF-8 bytes; it does not read the save file.
        string json = GameDevWare.Serialization.Json.SerializeToString(_gameData, GameDevWare.Serialization.SerializationOptions.SuppressTypeInformation); 
        return Encoding.UTF8.GetBytes(json);
    }


    //------------------------------
    // データのバックアップ

    /// <summary>セーブデータのバックアップ</summary>
    public static void BackupSave(){
        // The old .bak is deleted before the missing-file check, so a save that no longer exists
        // ends up with no backup at all.
        foreach(string path in saveDataPathes)
        {
            string pathBackup = path + ".bak";
            if(File.Exists(pathBackup)){
                File.Delete(pathBackup);
            }
            if(!File.Exists(path)){
                continue;
            }
            File.Copy(path, pathBackup, true);
        }
    }

    /// <summary>セーブデータ復元</summary>
    public static void RestoreSave(){
        // Backups overwrite the live files; a live file with no .bak is left untouched rather than
        // deleted.
        foreach(string path in saveDataPathes)
        {
            string pathBackup = path + ".bak";
            if(!File.Exists(pathBackup)){
                continue;
            }
            File.Copy(pathBackup, path, true);
        }        
    }



    //------------------------------
    // ファイル圧縮/解凍

    public bool ZipExsistingData()
    {
        // The default target is backup.sd, encrypted with the backup key rather than the per-file
        // default key.
        return ZipExsistingData(zipDataPath, true);
    }

    /// <summary>保存中のデータをまとめて一つのファイルにする(エラー処理はしない)</summary>
    public bool ZipExsistingData(string outputPath, bool encrypt)
    {
        try
        {
            using (MemoryStream ms = new MemoryStream())
            using (BinaryWriter bw = new BinaryWriter(ms))
            {
                // Layout: int32 version, int32 entry count, then for each file a length-prefixed
                // name string, an int32 byte count and the raw bytes. The name is
                // Path.GetFileName, extension included, for example the savePath file name.
                bw.Write(ZipDataVersion);   // Zipファイルのバージョン
                bw.Write(saveDataPathes.Length);   // アイテム数

                for(int i = 0; i < saveDataPathes.Length; i ++)
                {
                    byte[] bytes = null;
                    if(File.Exists(saveDataPathes[i])){
                        bytes = File.ReadAllBytes(saveDataPathes[i]);
                    }
                    // Zipに追加したデータのファイル名(拡張子以外のファイル名)
                    bw.Write(Path.GetFileName(saveDataPathes[i]));
                    if(bytes != null){
                        // ファイルのバイト数取得
                        bw.Write(bytes.Length);
                        // データを書き出し
                        bw.Write(bytes);
                    }else{
                        // A missing file is written as length 0 with no bytes, which the reader
                        // turns back into a null entry.
                        bw.Write(0);
                    }
                }

                // 暗号化するかどうか
                byte[] writedBytes = ms.ToArray();
                // The file contents inside the blob are already encrypted per file by Save; this
                // optional step encrypts the whole blob again with BackupDataCryptoKey.
                if(encrypt)
                {
                    writedBytes = Crypto.Encrypto(writedBytes, VarietyParam.instance.BackupDataCryptoKey);
                }
                File.WriteAllBytes(outputPath, writedBytes);
            }
        }
        catch (Exception ex)
        {
            // Any exception is logged and reported as false, and the output file may not have been
            // written.
            Debug.LogError("ZipExsistingData failed.\n" + ex);
            return false;
        }
        return true;
    }

    public bool UnzipExistingData()
    {
        // Uses the default request, so the blob is decrypted with the backup key and every entry
        // is written back into the save directory.
        return UnzipExistingData(zipDataPath, new UnzipExistingDataRequest());
    }

    /// <summary>Zipされたセーブデータをもとに戻す(エラー処理はしない)</summary>
    public bool UnzipExistingData(string loadPath, UnzipExistingDataRequest request)
    {
        if(!File.Exists(loadPath)){
            Debug.LogError("UnzipExistingData failed. File not found:" + loadPath);
            return false;
        }

        byte[] bytes =  File.ReadAllBytes(loadPath);
        if(bytes == null){
            Debug.LogError("UnzipExistingData failed. Failed to read file:" + loadPath);
            return false;
        }
        return UnzipExistingData(
         bytes
        ,request
        );
    }

    /// <summary>
    /// Written as the first int32 of every zip; the reader logs the version it finds but branches
    /// on nothing by it.
    /// </summary>
    private const int ZipDataVersion = 1;
    public bool UnzipExistingData(
        byte[] bytes,
        UnzipExistingDataRequest request
    )
    {
        try
        {
            // 復号化するかどうか
            byte[] cryptedBytes = bytes;
            // decrypt must match the encrypt flag used when the blob was made, or the reads below
            // get the wrong bytes.
            if(request.decrypt){
                cryptedBytes = Crypto.Decrypt(cryptedBytes, VarietyParam.instance.BackupDataCryptoKey);
            }

            using (MemoryStream ms = new MemoryStream(cryptedBytes))
            using (BinaryReader br = new BinaryReader(ms))
            {

                // Zipファイルのバージョン
                int ver = br.ReadInt32();
                Debug.Log("UnzipExistingData: ver:" + ver);
                
                // アイテムの数を取得
                int size = br.ReadInt32();
                Debug.Log("UnzipExistingData: num: " + size);
                
                // アイテムを取得し、書き出し
                for (int i = 0; i < size; i++)
                {
                    // Entries are appended to request.unzippedItemList without clearing it, so a
                    // reused request collects entries from earlier calls as well.
                    var unzippedItem = new UnzipExistingDataRequest.Item();

                    // Zipされたデータのファイル名(拡張子以外のファイル名)
                    string filename = br.ReadString();

                    // Zipされたデータのバイト数を取得
                    int length = br.ReadInt32();
                    
                    Debug.LogFormat("UnzipExistingData: {0} - {1} - {2}", i, filename, length);

                    // Zipされたデータの書き出し
                    if(length > 0){
                        // A length of 0 gives a null entry, which both extraction loops skip, so
                        // an empty or missing file in the zip never overwrites an existing save.
                        unzippedItem.data = br.ReadBytes(length);
                    }else{
                        unzippedItem.data = null;
                    }
                    unzippedItem.filename = filename;

                    request.unzippedItemList.Add(unzippedItem);
                }
            }


            // 実際にストレージに置いて解凍する
            if(request.extractToStorage)
            {
                // Extraction starts only after the whole blob has parsed, so a read error caught
                // below means no file was written.
                for(int i = 0; i < request.unzippedItemList.Count; ++ i)
                {
                    var item = request.unzippedItemList[i];
                    if(item.data == null){
                        continue;
                    }
                    // Names come from the blob, so each one is resolved against the save directory
                    // and rejected if it would land outside it.
                    string extractPath = GetExtractPath(item.filename);
                    if(extractPath == null){
                        Debug.LogWarning("UnzipExistingData: invalid filename skipped:" + item.filename);
                        continue;
                    }
                    File.WriteAllBytes(extractPath, item.data);
                }

            }
        }
        catch (Exception ex)
        {
            Debug.LogError("UnzipExistingData failed.\n" + ex);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Writes the entries of a request that was parsed with extractToStorage set to false, letting
    /// a caller inspect it first, for example with DeserializeGameData. If one write throws, files
    /// written before it stay written.
    /// </summary>
    public bool ExtractUnzippedDataToStorage(UnzipExistingDataRequest request)
    {
        try
        {
            for(int i = 0; i < request.unzippedItemList.Count; ++ i)
            {
                var item = request.unzippedItemList[i];
                if(item.data == null){
                    continue;
                }
                string extractPath = GetExtractPath(item.filename);
                if(extractPath == null){
                    Debug.LogWarning("ExtractUnzippedDataToStorage: invalid filename skipped:" + item.filename);
                    continue;
                }
                File.WriteAllBytes(extractPath, item.data);
            }
        }
        catch (Exception ex)
        {
            Debug.LogError("ExtractUnzippedDataToStorage failed.\n" + ex);
            return false;
        }
        return true;
    }

    /// <summary>展開先のパスを取得する(セーブディレクトリ外を指す場合はnull)</summary>
    private static string GetExtractPath(string filename)
    {
        if(string.IsNullOrEmpty(filename)){
            return null;
        }
        // GetFullPath resolves "..", so a name like "../x.sd" ends up outside baseDir and fails
        // the prefix check. Because saveDir ends in a slash, the prefix includes the separator, so
        // a sibling directory whose name starts the same way is also rejected.
        string baseDir = Path.GetFullPath(saveDir);
        string fullPath = Path.GetFullPath(Path.Combine(baseDir, filename));
        // The length check rejects names such as "." that resolve to the directory itself, and the
        // ordinal comparison matches characters exactly.
        if(!fullPath.StartsWith(baseDir, StringComparison.Ordinal) || fullPath.Length <= baseDir.Length){
            return null;
        }
        return fullPath;
    }

    /// <summary>Unzip中の入出力データのデータ構造</summary>
    public class UnzipExistingDataRequest
    {
        public class Item
        {
            public byte[] data;
            public string filename;
        }

        // 入力
        public bool decrypt = true;
        public bool extractToStorage = true;

        // 出力
        public List<Item> unzippedItemList = new List<Item>();

        /// <summary>Deserializeしたデータを出力する</summary>
        public GameData DeserializeGameData()
        {
            // Returns null when the zip holds no game data entry or that entry was empty;
            // otherwise it decrypts with Crypto's default key and deserializes, as loading the
            // save file would.
            byte[] bytes = GetGameDataBytes();
            if(bytes == null){
                return null;
            }
            return GameDataManager.Load<GameData>(bytes);
        }

        private byte[] GetGameDataBytes()
        {
            // Matches on the file name alone, the same name ZipExsistingData wrote, and takes the
            // first matching entry.
            string filename = Path.GetFileName(GameDataManager.savePath);
            foreach(var item in unzippedItemList){
                if(item.filename == filename){
                    return item.data;
                }
            }
            return null;
        }
    }


    /// <summary>セーブデータ本体</summary>
    GameData _gameData = null;
    /// <summary>マップ履歴</summary>
    MapHistoryData _mapHistoryData = null;
    /// <summary>課金情報</summary>
    PurchaseData _purchaseData = null;
    /// <summary>言語情報</summary>
    LanguageData _languageData = null;
}
}
