/*
 * Keeps, for each kind of function, a fixed list of attribute keys as a public static
 * ObservableCollection field, filled by its initializer before CommonHelper is first used. The
 * fields are not readonly, so adding, removing or replacing a key changes that list for the whole
 * program and raises the collection's change notification to any listener. An Input list and an
 * Output list belong together only by their names. Some kinds have only one of the two lists.
 */
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    /// <summary>
    /// The attribute keys each kind of function offers to a logic rule: "Input" lists the keys a
    /// rule may test (its conditions), "Output" lists the keys a rule may set (its actions).
    /// </summary>
    public static partial class CommonHelper
    {
        /// <summary>
        /// The colour keys rgb, rgbw, rgbcw and xy are the keys SetSceneFunctionValue starts at
        /// black or "0,0"; the other keys take their start value from the function's attributes.
        /// </summary>
        public static ObservableCollection<string> LightInput = new ObservableCollection<string> { "on_off", "brightness", "cct", "rgb", "rgbw", "rgbcw", "xy" };
        /// <summary>
        /// Holds every LightInput key, plus the single channels R, G, B, W, A and F and fade_time,
        /// which LightInput lacks.
        /// </summary>
        public static ObservableCollection<string> LightOutput = new ObservableCollection<string> { "on_off", "brightness", "cct", "rgb", "rgbw", "rgbcw", "xy", "R", "G", "B", "W", "A", "F", "fade_time" };
        /// <summary>
        /// The measured keys power, voltage, current and energy appear here only; on_off and lock
        /// are in both socket lists.
        /// </summary>
        public static ObservableCollection<string> SocketInput = new ObservableCollection<string> { "on_off", "power", "voltage", "current", "energy", "lock" };
        public static ObservableCollection<string> SocketOutput = new ObservableCollection<string> { "on_off", "lock" };
        /// <summary>
        /// The breaker's readings (voltage through alarm) are in this list only; its output list
        /// holds only on_off.
        /// </summary>
        public static ObservableCollection<string> BreakerInput = new ObservableCollection<string> { "on_off", "voltage", "current", "power", "active_power", "energy", "energy_electricity", "day_electricity", "month_electricity", "temp", "alarm" };
        public static ObservableCollection<string> BreakerOutput = new ObservableCollection<string> { "on_off" };
        /// <summary>
        /// Each reading comes once per phase, with the suffix _a, _b or _c, alongside the totals
        /// total_electricity and alarm.
        /// </summary>
        public static ObservableCollection<string> ThreePhaseBreakerInput = new ObservableCollection<string> { "on_off", "voltage_a", "voltage_b", "voltage_c", "current_a", "current_b", "current_c", "power_a", "power_b", "power_c", "electricity_a", "electricity_b", "electricity_c", "temp_a", "temp_b", "temp_c", "total_electricity", "alarm" };
        /// <summary>
        /// Like the single-phase breaker, the only key set on a three-phase breaker is on_off.
        /// </summary>
        public static ObservableCollection<string> ThreePaaseBreakerOutput = new ObservableCollection<string> { "on_off" };
        /// <summary>
        /// FanInput and FanOutput hold the same keys in the same order but are separate instances,
        /// so a change to one leaves the other as it is.
        /// </summary>
        public static ObservableCollection<string> FanInput = new ObservableCollection<string> { "on_off", "fan", "fan_speed_percent" };
        public static ObservableCollection<string> FanOutput = new ObservableCollection<string> { "on_off", "fan", "fan_speed_percent" };
        public static ObservableCollection<string> CurtainInput = new ObservableCollection<string> { "on_off", "percent", "angle" };
        /// <summary>
        /// Adds angle_direction and roll to the three keys that CurtainInput lists.
        /// </summary>
        public static ObservableCollection<string> CurtainOutput = new ObservableCollection<string> { "on_off", "percent", "angle", "angle_direction", "roll" };
        /// <summary>
        /// The key "postures.target_status" contains a dot and is kept whole as a single key.
        /// </summary>
        public static ObservableCollection<string> MMW_Sensor_Input = new ObservableCollection<string> { "people_status", "people_num", "people_duration", "target_status", "postures.target_status", "lux", "illuminance", "lux_level" };
        public static ObservableCollection<string> MMW_Sensor_Output = new ObservableCollection<string> { "sensitivity", "work_mode" };
        /// <summary>
        /// One list serves every sensor kind: climate, air quality, light, presence, contact, alarm
        /// and key readings.
        /// </summary>
        public static ObservableCollection<string> SensorInput = new ObservableCollection<string> { "temperature", "humidity", "pm25", "pm10", "co2", "tvoc", "illuminance", "lux", "lux_level", "people_status", "people_duration", "contact_status", "door_status", "alarm", "alarm_status", "value", "megahealth_state", "key_event", "status" };
        public static ObservableCollection<string> SensorOutput = new ObservableCollection<string> { "on_off", "sensitivity" };
        /// <summary>
        /// room_temp and cac_valve appear only in the input list.
        /// </summary>
        public static ObservableCollection<string> ACInput = new ObservableCollection<string> { "on_off", "mode", "fan", "set_temp", "room_temp", "swing", "cac_valve" };
        /// <summary>
        /// set_temp_step, scene and energy_saving appear only in the output list.
        /// </summary>
        public static ObservableCollection<string> ACOutput = new ObservableCollection<string> { "on_off", "mode", "fan", "set_temp", "swing", "set_temp_step", "scene", "energy_saving" };
        public static ObservableCollection<string> FHInput = new ObservableCollection<string> { "on_off", "mode", "set_temp", "room_temp", "fh_valve", "mode_work" };
        public static ObservableCollection<string> FHOutput = new ObservableCollection<string> { "on_off", "mode", "set_temp", "set_temp_step", "mode_work" };
        public static ObservableCollection<string> MusicInput = new ObservableCollection<string> { "on_off", "volume", "mode", "source" };
        /// <summary>
        /// Volume is set through set_volume and the step keys, not through the volume key that
        /// MusicInput lists.
        /// </summary>
        public static ObservableCollection<string> MusicOutput = new ObservableCollection<string> { "on_off", "set_volume", "volume_step", "volume_level_step", "song_step", "mode", "source", "song_name", "playlist_name", "url" };
        public static ObservableCollection<string> FreshAirInput = new ObservableCollection<string> { "on_off", "mode", "fan", "pm25", "co2", "tvoc", "indoor_temp", "indoor_humidity", "outdoor_temp", "filter_remain", "filter_timeout" };
        public static ObservableCollection<string> FreshAirOutput = new ObservableCollection<string> { "on_off", "mode", "fan", "mode_free", "lock" };
        /// <summary>
        /// Electric readings have an input list only; no ElectricOutput exists in this class.
        /// </summary>
        public static ObservableCollection<string> ElectricInput = new ObservableCollection<string> { "voltage", "current", "power", "active_power", "energy", "energy_electricity", "day_electricity", "month_electricity", "total_electricity" };
        /// <summary>
        /// A screen key offers only key_event, and only as a condition.
        /// </summary>
        public static ObservableCollection<string> ScreenKeyInput = new ObservableCollection<string> { "key_event" };
        /// <summary>
        /// The inverter's readings cover PV, load, battery and grid totals; EnergyInverterOutput
        /// holds its mode and charge/discharge keys.
        /// </summary>
        public static ObservableCollection<string> EnergyInverterInput = new ObservableCollection<string> { "pv_power", "pv_electricity", "pv_electricity_today", "pv_electricity_month", "load_active_power", "load_electricity", "load_electricity_today", "load_electricity_month", "battery_soc", "battery_state", "ess_status", "ess_charge_power", "ess_discharg_power", "total_electricity_buy", "total_electricity_sale", "total_electricity_pv" };
        public static ObservableCollection<string> EnergyInverterOutput = new ObservableCollection<string> { "work_mode", "peak_load_shifting_charge1", "peak_load_shifting_discharge1", "peak_load_shifting_charge2", "peak_load_shifting_discharge2" };
        public static ObservableCollection<string> IrTvInput = new ObservableCollection<string> { "on_off" };
        public static ObservableCollection<string> IrTvOutput = new ObservableCollection<string> { "on_off", "volume", "signal" };
        /// <summary>
        /// Stands alone, with no matching input list, and adds wol to the keys IrTvOutput lists.
        /// </summary>
        public static ObservableCollection<string> HisenseTvOutput = new ObservableCollection<string> { "on_off", "set_volume", "signal", "wol" };
        public static ObservableCollection<string> SecurityDoorInput = new ObservableCollection<string> { "door_status", "contact_status", "alarm", "alarm_status", "lock" };
        /// <summary>
        /// An output list for this kind is absent; the run_status keys carry per-phase suffixes.
        /// </summary>
        public static ObservableCollection<string> Inverter_Altevo_Input = new ObservableCollection<string> { "run_status", "run_status_a", "run_status_b", "run_status_c", "power", "voltage", "current", "energy", "co2", "coal", "trees" };
        public static ObservableCollection<string> WaterHeater_Altevo_Input = new ObservableCollection<string> { "on_off", "mode", "set_temp", "temperature", "co2", "energy" };
        public static ObservableCollection<string> WaterHeater_Altevo_Output = new ObservableCollection<string> { "on_off", "mode", "set_temp" };
        /// <summary>
        /// Mechanical_armIutput is the arm's input list; the arm is set only through on_off.
        /// </summary>
        public static ObservableCollection<string> Mechanical_armIutput = new ObservableCollection<string> { "on_off", "action_state" };
        public static ObservableCollection<string> Mechanical_armOutput = new ObservableCollection<string> { "on_off" };
    }
}
