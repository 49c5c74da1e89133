/*
 * Maps the key field of this Function to a label string from ControlCommonCscont, matching each
 * case by exact, case-sensitive text. The label depends on the key alone, except for on_off, where
 * the sid passed in can change the result. Several spellings of a key can share one label. The
 * method reads only key and the optional sid, and changes no state, so it can be called on any
 * Function at any time.
 */
using CommonUserControl;
using LinkGateWay;

namespace DeviceCommon
{
    public static partial class UploadProjectInfoToClound
    {
        public partial class Function
        {
            /// <summary>
            /// The display name of this attribute's key for a function of the gateway (the scene
            /// and logic grids' key column); a key with no name of its own shows as it is.
            /// </summary>
            public string GetKetFunctionType(GateWayCommon.sidObject sidObjectTmp)
            {
                // A string switch matches exactly, so lowercase r, g or b would fall through to
                // the default while R, G and B get their own labels; a null key matches no case
                // and goes to the default.
                switch (key)
                {
                    // For example, a sid whose spk equals av.zk.aiks gets strStatus, and any other
                    // sid, or a null sid, gets strOnOff; this is the one case that reads the
                    // parameter at all.
                    case "on_off":
                        return sidObjectTmp != null && sidObjectTmp.spk == "av.zk.aiks" ? ControlCommonCscont.strStatus : ControlCommonCscont.strOnOff;
                    case "brightness": return ControlCommonCscont.strBrightness;
                    case "cct": return ControlCommonCscont.strCCT;
                    case "rgb": return ControlCommonCscont.strRGB;
                    case "rgbw": return ControlCommonCscont.strRGBW;
                    case "R": return ControlCommonCscont.strRGB_R;
                    case "G": return ControlCommonCscont.strRGB_G;
                    case "B": return ControlCommonCscont.strRGB_B;
                    case "fade_time": return ControlCommonCscont.strFadeTime;
                    case "delay": return ControlCommonCscont.strDelay;
                    case "percent": return ControlCommonCscont.strPercent;
                    case "angle": return ControlCommonCscont.strAngle;
                    case "angle_direction": return ControlCommonCscont.strAngle_Dirtion;
                    case "mode": return ControlCommonCscont.strMode;
                    // The same sharing of one label by two keys appears for fan and
                    // fan_speed_percent and for set_volume and volume, so a new alias only needs
                    // another case label stacked above the return.
                    case "mode_work":
                    case "work_mode": return ControlCommonCscont.strWorkMode;
                    case "fan":
                    case "fan_speed_percent": return ControlCommonCscont.strFanSpeed;
                    case "set_temp": return ControlCommonCscont.strSetTemp;
                    case "set_temp_step": return ControlCommonCscont.strTempUpDown;
                    case "swing": return ControlCommonCscont.strSwing;
                    case "lock": return ControlCommonCscont.strLock;
                    case "scene": return ControlCommonCscont.strScene;
                    case "energy_saving": return ControlCommonCscont.strEnergySave;
                    case "humidity": return ControlCommonCscont.strHumidity;
                    case "source": return ControlCommonCscont.strMusicSource;
                    case "set_volume":
                    case "volume": return ControlCommonCscont.strVolume;
                    case "volume_step": return ControlCommonCscont.strVolUpDown;
                    case "volume_level_step": return ControlCommonCscont.strVolLevelUpDown;
                    case "song_step": return ControlCommonCscont.strSongUpDown;
                    case "playlist_name": return ControlCommonCscont.strPlayListName;
                    case "sensitivity": return ControlCommonCscont.strSensitivity;
                    case "lab_model": return ControlCommonCscont.strLaboratory_Mode;
                    case "pet_model": return ControlCommonCscont.strAnti_pet_mode;
                    case "direction_offset": return ControlCommonCscont.strAngle_offset;
                    case "over_turn": return ControlCommonCscont.strTurnOver;
                    case "signal": return ControlCommonCscont.strSignalSource;
                    case "wol": return ControlCommonCscont.strWolOnLan;
                    case "mute": return ControlCommonCscont.strMute;
                    case "song_name": return ControlCommonCscont.strSongName;
                    case "enable": return ControlCommonCscont.strEnable;
                    // Returning key itself means an unlisted key such as a new attribute appears
                    // unchanged until it gets a case here, and a null key comes back as null.
                    default: return key;
                }
            }
        }
    }
}
