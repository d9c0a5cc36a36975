/*
 * Base component for a Bluetooth LE PvP link, kept as one static instance that a subclass creates
 * through CreateInstance<T> and that DestroyInstance tears down. PlayerData turns a player's
 * dragon, rod, accessories and treasure count into a versioned byte array and back. Characteristic
 * holds the raw bytes of one GATT characteristic, named by its position in CharacteristicUUIDs.
 * CreateBleBridge picks the platform bridge that subclasses talk through, and errors are kept in
 * _lastError for GetError.
 */
using System;
using System.IO;
using System.Text;
using DG.Tweening;
using UnityEngine;
using startechplus.ble;




namespace App
{
    public abstract class BLESystem : MonoBehaviour
    {
        [Serializable]
        public class PlayerData
        {
            public bool missmatchedVer;
            public int version;
            public PvPMember.DragonInfo dragon;
            public int sex;
            public Inventory.Rod rod;
            public int acce1;
            public int acce2;
            public int acce3;
            public int treasureNum;

            /// <summary>
            /// Reads the layout written by SerializeForBLE: int32 version, dragon, sbyte sex, rod,
            /// three int32 accessories, int16 treasure count. A version other than
            /// AppConst.PvPNetDataVersion stops right after the version and returns an object with
            /// missmatchedVer set and every other field at its default.
            /// </summary>
            static PlayerData DesirializeForBLE(BinaryReader reader)
            {
                var data = new PlayerData();
                data.version = reader.ReadInt32();
                if( data.version != AppConst.PvPNetDataVersion ) {
                    data.missmatchedVer = true;
                    return data;
                }
                data.missmatchedVer = false;
                data.dragon = PvPMember.DragonInfo.DesirializeForBLE(reader);
                data.sex = reader.ReadSByte();
                data.rod = Inventory.Rod.DesirializeForBLE(reader);
                data.acce1 = reader.ReadInt32();
                data.acce2 = reader.ReadInt32();
                data.acce3 = reader.ReadInt32();
                data.treasureNum = reader.ReadInt16();

                // Treasure possession is rebuilt from the race and the count alone and passed to
                // the dragon data's OnLoad, so the received dragon is finished here.
                var possession = new TreasurePossessionFixed();
                possession.UpdateByInventory(data.dragon.data.race, data.treasureNum);

                data.dragon.data.OnLoad(possession);

                return data;
            }
            /// <summary>
            /// Field order must match DesirializeForBLE. sex and treasureNum are narrowed to sbyte
            /// and short, so 200 treasures fit but 40000 wraps to -25536.
            /// </summary>
            static void SerializeForBLE(BinaryWriter writer, PlayerData data)
            {
                writer.Write(data.version);
                PvPMember.DragonInfo.SerializeForBLE(writer, data.dragon);
                writer.Write((sbyte)data.sex);
                Inventory.Rod.SerializeForBLE(writer, data.rod);
                writer.Write(data.acce1);
                writer.Write(data.acce2);
                writer.Write(data.acce3);
                writer.Write((short)data.treasureNum);
            }

            /// <summary>
            /// Returns null for null input and for any exception while reading, such as an
            /// EndOfStreamException when the bytes end early; both cases are logged.
            /// </summary>
            static public PlayerData CreateFrom(byte[] bytes)
            {
                if( bytes == null ) {
                    Debug.Log("PlayerData: Failed to create from null bytes");
                    return null;
                }
                try {
                    using( MemoryStream ms = new MemoryStream(bytes) ) {
                        using( BinaryReader br = new BinaryReader(ms) ) {
                            return DesirializeForBLE(br);
                        }
                    }
                }
                catch( Exception e ) {
                    Debug.Log("PlayerData: Failed to create from bytes.length:" + bytes.Length);
                    Debug.LogWarning(e);
                    return null;
                }
            }
            /// <summary>
            /// Returns null if writing throws; the array is taken before the writer and stream are
            /// disposed.
            /// </summary>
            public byte[] ToByteArray()
            {
                try {
                    using( MemoryStream ms = new MemoryStream() ) {
                        using( BinaryWriter bw = new BinaryWriter(ms) ) {
                            SerializeForBLE(bw, this);
                            return ms.ToArray();
                        }
                    }
                }
                catch( Exception e ) {
                    Debug.Log("PlayerData: Failed to ToByteArray");
                    Debug.LogWarning(e);
                    return null;
                }
            }
        }

        /// <summary>
        /// Values are indices into CharacteristicUUIDs, so both lists must stay in the same order;
        /// MaxNum equals the count of six.
        /// </summary>
        protected enum CharacteristicID
        {
            JoinReq  = 0,
            JoinUser = 1,
            Start    = 2,
            HostData = 3,
            GuestData= 4,
            HeatBeat = 5,

            MaxNum,
        }

        protected const string ServiceUUID = "F715C8B4-D8D6-11E7-9296-CEC278B6B50A";
        protected static readonly string[] CharacteristicUUIDs = new string[]
        {
            "0715C8B4-D8D6-11E7-9296-CEC278B6B50A", // JoinReq
            "1715C8B4-D8D6-11E7-9296-CEC278B6B50A", // JoinUser
            "2715C8B4-D8D6-11E7-9296-CEC278B6B50A", // Start
            "3715C8B4-D8D6-11E7-9296-CEC278B6B50A", // HostData
            "4715C8B4-D8D6-11E7-9296-CEC278B6B50A", // GuestData
            "5715C8B4-D8D6-11E7-9296-CEC278B6B50A", // HeatBeat
        };

        protected class Characteristic
        {
            string _uuid;
            CharacteristicID _id;
            byte[] _rawData;

            /// <summary>
            /// Finds the id by a linear search of CharacteristicUUIDs with an exact, case-sensitive
            /// string match; a uuid not in the table leaves _id at its default, JoinReq.
            /// </summary>
            public Characteristic(string uuid)
            {
                _uuid = uuid;

                for( int i = 0; i < CharacteristicUUIDs.Length; i++ ) {
                    if( CharacteristicUUIDs[i] == uuid ) {
                        _id = (CharacteristicID)i;
                        break;
                    }
                }
            }

            public string       uuid       { get { return _uuid; } }
            public CharacteristicID id     { get { return _id; }   }
            public byte[]       rawData    { get { return _rawData; } }

            public void Set(byte[] data)        { _rawData = data; }
            /// <summary>
            /// BitConverter uses the machine's byte order, and GetAsInt reads the bytes back with
            /// that same order.
            /// </summary>
            public void Set(int value)          { _rawData = BitConverter.GetBytes(value); }
            public void Set(string value)       { _rawData = Encoding.UTF8.GetBytes(value); }

            /// <summary>
            /// Each getter returns its default when nothing has been set; otherwise GetAsBool tests
            /// byte 0 for non-zero and GetAsInt reads the first four bytes.
            /// </summary>
            public bool GetAsBool(bool defaultValue=false) {
                if(_rawData == null) return defaultValue;
                return BitConverter.ToBoolean(_rawData, 0);
            }
            public int GetAsInt(int defaultValue=0) {
                if(_rawData == null) return defaultValue;
                return BitConverter.ToInt32(_rawData, 0);
            }
            public string GetAsString(string defaultValue=null) {
                if(_rawData == null) return defaultValue;
                return Encoding.UTF8.GetString(_rawData);
            }
        }

        /// <summary>
        /// The single live subsystem, set only by CreateInstance and cleared by DestroyInstance.
        /// </summary>
        protected static BLESystem _instance = null;
        protected IBleBridge _bleBridge;

        protected static string GetCharacteristicUUID(CharacteristicID c)
        {
            return CharacteristicUUIDs[(int)c];
        }

        /// <summary>
        /// Both overloads make the same exact string comparison against the table entry; only the
        /// argument order differs.
        /// </summary>
        protected static bool CompareCharac(string cidStr, CharacteristicID cid)
        {
            return GetCharacteristicUUID(cid) == cidStr;
        }
        protected static bool CompareCharac(CharacteristicID cid, string cidStr)
        {
            return GetCharacteristicUUID(cid) == cidStr;
        }

        /// <summary>
        /// A second call while an instance exists logs an error and keeps the first instance, even
        /// if T differs.
        /// </summary>
        protected static void CreateInstance<T>() where T : BLESystem
        {
            if( _instance != null) {
                Debug.LogError("BLESystem.instance duplicate. instandceType:" + _instance.GetType().FullName + ", create:" + typeof(T).FullName);
                return;
            }
            var g = new GameObject("BLESystem");
            _instance = g.AddComponent<T>();
        }
        /// <summary>
        /// Cleanup runs before the GameObject is destroyed, so the bridge is shut down and
        /// coroutines stopped while the component still exists.
        /// </summary>
        public static void DestroyInstance()
        {
            if( _instance == null ) return;

            _instance.Cleanup();
            GameObject.Destroy(_instance.gameObject);
            _instance = null;
        }
        /// <summary>
        /// Shuts the bridge down before its Cleanup, then clears the startup and error state so a
        /// later startup begins fresh; an override that skips base.Cleanup() skips all of this.
        /// </summary>
        protected virtual void Cleanup()
        {
            if( _bleBridge != null ) {
                _bleBridge.Shutdown(null);
                _bleBridge.Cleanup();
            }
            _doneStartup        = false;
            _lastError          = null;
            this.StopAllCoroutines();
        }

        protected bool _doneStartup;
        protected string _lastError;

        /// <summary>
        /// The bridge is created once and later calls keep it. Any platform other than Android and
        /// iPhone, such as the editor, gets DummyBleBridge.
        /// </summary>
        protected void CreateBleBridge()
        {
            if( _bleBridge != null ) return;
            switch (Application.platform) {
            case RuntimePlatform.Android:
                _bleBridge = new AndroidBleBridge();
                break;

            case RuntimePlatform.IPhonePlayer:
                _bleBridge = new iOSBleBridge();
                break;

            default:
                _bleBridge = new DummyBleBridge();
                break;
            }
        }


        /// <summary>
        /// Returns null both when no instance exists and when no error is recorded.
        /// </summary>
        public static string GetError()
        {
            if( _instance == null ) return null;

            return _instance._lastError;
        }

    }
}
