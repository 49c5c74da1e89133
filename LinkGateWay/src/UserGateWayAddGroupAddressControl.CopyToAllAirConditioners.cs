/*
 * Copies the switch, mode, fan speed, swing, temperature step and lock settings of the edited
 * object onto every other air-conditioner object of the gateway's KNX driver, once the user
 * confirms a hint dialog. The handler finds the source by matching sidObjectTmp.sid in
 * GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects, then walks that same list, skipping the
 * source and every object whose spk is not an air-conditioner kind. For each target it looks up
 * six attribute groups by name and, within each group, named write_para and read_para entries,
 * overwriting four fields of each target entry with the source's. Nothing is added, removed or
 * rolled back.
 */
using CommonUserControl;
using DeviceCommon;
using static LinkGateWay.GateWayCommon;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SplashForm;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace LinkGateWay
{
    public partial class UserGateWayAddGroupAddressControl : CustomUserControl
    {
        #region ====大小写与其事件===

        /// <summary>
        /// Handles the menu command that spreads the edited object's air-conditioner settings to
        /// the others. Any answer but OK, or a null sidObjectTmp, leaves every object as it was.
        /// The handler sets no save flag and refreshes no view itself.
        /// </summary>
        private void tsmCopyToAllAirConditioners_Click(object sender, EventArgs e)
        {
            // The hint text comes from entry 2824 of the language list; nothing is changed unless
            // the user answers OK.
            FrmHint frm = new FrmHint(ControlCommonCscont.myLanguageList[2824].CurrentDisplay);

            // The dialog is modal to the parent form, so no other edit can happen while the copy
            // is pending.
            if (frm.ShowDialog(ParentForm) == DialogResult.OK)
            {
                //编辑

                if (sidObjectTmp != null)
                {
                    //old
                    AddDeviceDBKNXObjects oldItem = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects
                    .Where(p => p.sid == sidObjectTmp.sid).FirstOrDefault();
                    //for
                    foreach (var item in GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects)
                    {
                        // The source object is itself in the list being walked, so it is skipped
                        // rather than copied onto itself. Equals here is whatever the object type
                        // defines; if that compares by value, any other object equal to the source
                        // is skipped too.
                        if (item.Equals(oldItem))
                        {
                            // The type test below matches any spk that starts with "ac", which
                            // already covers "ac", "acst.ac" and "acst.parent"; of the listed
                            // names only "hvac.ac", "hvac.ac_panel" and "hvac.cac" widen the
                            // match, so "acst.other" is a target while "hvac.heater" is not. The
                            // source itself is picked by sid alone, whatever its spk. The loop
                            // changes entries of the listed objects but never adds or removes
                            // objects, so the foreach keeps walking the same list.
                            continue;
                        }

                        //空调带温控 "ac","hvac.ac","acst.ac","hvac.ac_panel","acst.parent","hvac.cac"

                        if (item.spk.StartsWith("ac")
                            || item.spk == "hvac.ac"
                            || item.spk == "acst.ac"
                            || item.spk == "hvac.ac_panel"
                            || item.spk == "acst.parent"
                            || item.spk == "hvac.cac")
                        {
                            // Only the target's attrs are checked for null. The source's attrs
                            // (oldItem.attrs) are read on every matching target without a check,
                            // so a source with null attrs, or no object at all whose sid matches,
                            // throws here as soon as any other air-conditioner object is reached.
                            if (item.attrs != null)
                            {
                                //开关
                                Addr_listNew oldItemNewSwitch = oldItem.attrs
                                    .Where(p => p.name == "on_off").FirstOrDefault();
                                // Groups are found by exact, case-sensitive name and first
                                // occurrence, so an attribute named "On_off" is never matched and
                                // a second "on_off" is never written. oldItem.attrs is read again
                                // for each target but never written, so every target takes the
                                // same source values, whatever the order of the list.
                                Addr_listNew ItemNewSwitch = item.attrs
                                    .Where(p => p.name == "on_off").FirstOrDefault();

                                // A group is copied only when both objects have it. A target
                                // lacking "on_off" is left unchanged, and the source's group is
                                // never added to it.
                                if (oldItemNewSwitch != null && ItemNewSwitch != null)
                                {
                                    // The target decides which entries are copied: a name the
                                    // target lacks is skipped, and a name the source lacks (null
                                    // from FirstOrDefault) leaves the target entry as it was. Each
                                    // name is matched by its first occurrence only, so a duplicate
                                    // name in either list gets no copy beyond the first.
                                    // write_para and read_para are used without a null check on
                                    // either side.
                                    if (ItemNewSwitch.write_para.Where(p => p.name == "off").Count() > 0)
                                    {
                                        // The Count() > 0 test above guarantees this lookup finds
                                        // an entry, so write_off_Item is never null inside the
                                        // block. The target's write_para is walked twice, once to
                                        // count and once to fetch; over the 36 entry blocks and 12
                                        // group lookups, one target can cost up to 36 × 3 + 12 =
                                        // 120 list walks.
                                        knxAddressParam write_off_Item = ItemNewSwitch.write_para.Where(p => p.name == "off").FirstOrDefault();
                                        // Entries are paired by name, not by position: a source
                                        // listing "off" third and a target listing it first are
                                        // still paired. Null here means the source has no write
                                        // "off".
                                        knxAddressParam write_off_oldItem = oldItemNewSwitch.write_para.Where(p => p.name == "off").FirstOrDefault();

                                        // On a null source entry nothing is written, not even a
                                        // default, so the target keeps all four of its own values
                                        // for "off".
                                        if (write_off_oldItem != null)
                                        {
                                            // Only on_value, off_value, value and unit are copied.
                                            // The target's own name and any other fields of the
                                            // entry stay as they were, so each object keeps its
                                            // identity while taking the source's values.
                                            write_off_Item.on_value = write_off_oldItem.on_value;
                                            // Worked example: a source "off" with on_value 1 and
                                            // off_value 0 leaves the target's "off" holding 1 and
                                            // 0, whatever it held before. The four assignments
                                            // read nothing that they write, so their order has no
                                            // effect on the result.
                                            write_off_Item.off_value = write_off_oldItem.off_value;
                                            // value is overwritten together with the flag values,
                                            // so a target entry that held its own value loses it;
                                            // the hint dialog is the last point where the copy can
                                            // be declined.
                                            write_off_Item.value = write_off_oldItem.value;
                                            // If a later lookup for some target throws, the
                                            // entries already written here and on earlier targets
                                            // keep their new values, since nothing is rolled back.
                                            write_off_Item.unit = write_off_oldItem.unit;
                                        }
                                    }

                                    // Same rule as the "off" entry: copied only when the target
                                    // has "on" and the source also has it.
                                    if (ItemNewSwitch.write_para.Where(p => p.name == "on").Count() > 0)
                                    {
                                        // Looked up on its own, so a target whose switch group has
                                        // "on" but no "off" still gets "on" copied.
                                        knxAddressParam write_on_Item = ItemNewSwitch.write_para.Where(p => p.name == "on").FirstOrDefault();
                                        // The source's "on" is taken from its on_off group only;
                                        // an "on" entry in any other source group is never
                                        // consulted.
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.write_para.Where(p => p.name == "on").FirstOrDefault();

                                        if (write_on_oldItem != null)
                                        {
                                            // Example: with three other air conditioners whose
                                            // switch groups all have "on", this block runs three
                                            // times and writes 4 × 3 = 12 fields, while the source
                                            // entry itself is never written.
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }
                                    //read.off_value,on_value,value,unit
                                    if (ItemNewSwitch.read_para.Where(p => p.name == "off").Count() > 0)
                                    {
                                        // The read side is copied separately from the write side:
                                        // a target gets read values only for the names present in
                                        // its own read_para, whatever its write_para holds.
                                        knxAddressParam write_off_Item = ItemNewSwitch.read_para.Where(p => p.name == "off").FirstOrDefault();
                                        // Despite their names, write_off_Item and
                                        // write_off_oldItem hold read_para entries in this block,
                                        // not write entries.
                                        knxAddressParam write_off_oldItem = oldItemNewSwitch.read_para.Where(p => p.name == "off").FirstOrDefault();

                                        // A missing source read "off" skips only this entry; the
                                        // write "off" copied above keeps its new values.
                                        if (write_off_oldItem != null)
                                        {
                                            // Example: a target read "off" holding on_value 2
                                            // against a source holding 1 holds 1 from here on.
                                            write_off_Item.on_value = write_off_oldItem.on_value;
                                            write_off_Item.off_value = write_off_oldItem.off_value;
                                            write_off_Item.value = write_off_oldItem.value;
                                            write_off_Item.unit = write_off_oldItem.unit;
                                        }
                                    }

                                    // Same rule for the read "on" entry: target entry must exist,
                                    // source entry may be missing and is then skipped.
                                    if (ItemNewSwitch.read_para.Where(p => p.name == "on").Count() > 0)
                                    {
                                        // write_on_Item and write_on_oldItem hold the read "on"
                                        // entries here; the target entry is non-null because of
                                        // the Count test above.
                                        knxAddressParam write_on_Item = ItemNewSwitch.read_para.Where(p => p.name == "on").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.read_para.Where(p => p.name == "on").FirstOrDefault();

                                        // When the source's read_para lacks "on", the target's
                                        // read "on" is left with its own values.
                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            // This ends the on_off group; the later groups are
                                            // looked up whether or not any switch entry was
                                            // copied.
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }
                                }

                                //模式
                                ItemNewSwitch = item.attrs
                                    .Where(p => p.name == "mode").FirstOrDefault();
                                // The same two variables are reused for each group in turn. Each
                                // pair is looked up again before its check, so a missing "on_off"
                                // group does not stop the mode, fan, swing, step or lock groups
                                // from being copied.
                                oldItemNewSwitch = oldItem.attrs
                                    .Where(p => p.name == "mode").FirstOrDefault();

                                // A target without a "mode" group is skipped for mode alone and
                                // still gets the later groups.
                                if (oldItemNewSwitch != null && ItemNewSwitch != null)
                                {
                                    // Each of the five modes (cool, heat, fan, auto, dry) is
                                    // matched and copied by name on its own, so a target that
                                    // supports only some modes gets just those.
                                    if (ItemNewSwitch.write_para.Where(p => p.name == "cool").Count() > 0)
                                    {
                                        // Here write_off_Item holds the target's "cool" write
                                        // entry. The == test is ordinal and case-sensitive, so an
                                        // entry named "Cool" on either side is never paired.
                                        knxAddressParam write_off_Item = ItemNewSwitch.write_para.Where(p => p.name == "cool").FirstOrDefault();
                                        // Taken from the source's mode group only; a "cool" entry
                                        // in any other source group is not considered.
                                        knxAddressParam write_off_oldItem = oldItemNewSwitch.write_para.Where(p => p.name == "cool").FirstOrDefault();

                                        // Example: a target with cool and heat but no dry gets
                                        // cool here and heat below, and the dry block is passed
                                        // over because its Count is zero.
                                        if (write_off_oldItem != null)
                                        {
                                            write_off_Item.on_value = write_off_oldItem.on_value;
                                            write_off_Item.off_value = write_off_oldItem.off_value;
                                            write_off_Item.value = write_off_oldItem.value;
                                            // After this block the target's cool entry carries the
                                            // source's unit too, so a target that used another
                                            // unit for cool takes the source's.
                                            write_off_Item.unit = write_off_oldItem.unit;
                                        }
                                    }

                                    // The heat entry follows the same rule as cool: copied only
                                    // when both objects have it.
                                    if (ItemNewSwitch.write_para.Where(p => p.name == "heat").Count() > 0)
                                    {
                                        // Each mode search starts again from the beginning of
                                        // write_para; no result of the cool search is reused.
                                        knxAddressParam write_on_Item = ItemNewSwitch.write_para.Where(p => p.name == "heat").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.write_para.Where(p => p.name == "heat").FirstOrDefault();

                                        // A source with no write "heat" leaves the target's heat
                                        // entry as it was, while the remaining modes are still
                                        // tried.
                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }

                                    // Here "fan" is a mode entry inside the "mode" group, not the
                                    // separate fan-speed group handled further down.
                                    if (ItemNewSwitch.write_para.Where(p => p.name == "fan").Count() > 0)
                                    {
                                        // Searched only in the mode group's write_para; the
                                        // entries of the fan-speed group are looked up in their
                                        // own block further on.
                                        knxAddressParam write_on_Item = ItemNewSwitch.write_para.Where(p => p.name == "fan").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.write_para.Where(p => p.name == "fan").FirstOrDefault();

                                        // Skipped when the source's mode group has no write "fan";
                                        // auto and dry are still tried afterwards.
                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }

                                    // The auto mode entry, same rule.
                                    if (ItemNewSwitch.write_para.Where(p => p.name == "auto").Count() > 0)
                                    {
                                        // This "auto" is the mode entry; the fan-speed group's
                                        // "auto" is paired later, from the attribute named "fan".
                                        knxAddressParam write_on_Item = ItemNewSwitch.write_para.Where(p => p.name == "auto").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.write_para.Where(p => p.name == "auto").FirstOrDefault();

                                        // Without a source "auto" mode, the target keeps its own
                                        // auto values and nothing is written for it.
                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }

                                    // The dry mode entry, same rule.
                                    if (ItemNewSwitch.write_para.Where(p => p.name == "dry").Count() > 0)
                                    {
                                        // Dry is the last write-side mode; the read side of the
                                        // mode group is matched next, for the same target.
                                        knxAddressParam write_on_Item = ItemNewSwitch.write_para.Where(p => p.name == "dry").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.write_para.Where(p => p.name == "dry").FirstOrDefault();

                                        if (write_on_oldItem != null)
                                        {
                                            // Example: with two targets whose mode groups hold
                                            // dry, both end with the source's dry values, and a
                                            // third target without dry is untouched.
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }

                                    //read.off_value,on_value,value,unit
                                    if (ItemNewSwitch.read_para.Where(p => p.name == "cool").Count() > 0)
                                    {
                                        // Read-side mode entries are matched by the same five
                                        // names, independently of the write side.
                                        knxAddressParam write_off_Item = ItemNewSwitch.read_para.Where(p => p.name == "cool").FirstOrDefault();
                                        // The source's read "cool" comes from its mode read_para,
                                        // which may differ from its write_para: a cool present on
                                        // only one side is copied on that side only.
                                        knxAddressParam write_off_oldItem = oldItemNewSwitch.read_para.Where(p => p.name == "cool").FirstOrDefault();

                                        // A null source read "cool" leaves the target's read
                                        // "cool" unchanged while the other read modes are still
                                        // tried.
                                        if (write_off_oldItem != null)
                                        {
                                            write_off_Item.on_value = write_off_oldItem.on_value;
                                            write_off_Item.off_value = write_off_oldItem.off_value;
                                            write_off_Item.value = write_off_oldItem.value;
                                            write_off_Item.unit = write_off_oldItem.unit;
                                        }
                                    }

                                    // Read-side heat, same rule.
                                    if (ItemNewSwitch.read_para.Where(p => p.name == "heat").Count() > 0)
                                    {
                                        // write_on_Item and write_on_oldItem hold read "heat"
                                        // entries in this block, whatever their names say.
                                        knxAddressParam write_on_Item = ItemNewSwitch.read_para.Where(p => p.name == "heat").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.read_para.Where(p => p.name == "heat").FirstOrDefault();

                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }

                                    // Read-side fan mode, same rule.
                                    if (ItemNewSwitch.read_para.Where(p => p.name == "fan").Count() > 0)
                                    {
                                        // The read "fan" mode entry, found in the mode group's
                                        // read_para only and never in the fan-speed group.
                                        knxAddressParam write_on_Item = ItemNewSwitch.read_para.Where(p => p.name == "fan").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.read_para.Where(p => p.name == "fan").FirstOrDefault();

                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }

                                    // Read-side auto mode, same rule.
                                    if (ItemNewSwitch.read_para.Where(p => p.name == "auto").Count() > 0)
                                    {
                                        // The read "auto" mode entry; the read "auto" of the
                                        // fan-speed group is handled in that group's own block.
                                        knxAddressParam write_on_Item = ItemNewSwitch.read_para.Where(p => p.name == "auto").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.read_para.Where(p => p.name == "auto").FirstOrDefault();

                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }

                                    // Read-side dry mode, same rule.
                                    if (ItemNewSwitch.read_para.Where(p => p.name == "dry").Count() > 0)
                                    {
                                        // Last lookup in the mode group; after it the fan-speed
                                        // group is fetched for this same target.
                                        knxAddressParam write_on_Item = ItemNewSwitch.read_para.Where(p => p.name == "dry").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.read_para.Where(p => p.name == "dry").FirstOrDefault();

                                        // Skipped when the source has no read "dry"; mode entries
                                        // copied earlier stay copied either way.
                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }
                                }

                                //风速
                                ItemNewSwitch = item.attrs
                                    .Where(p => p.name == "fan").FirstOrDefault();
                                // The fan-speed group is the attribute named "fan". Its "auto"
                                // entry below is separate from the "auto" entry in the mode group.
                                oldItemNewSwitch = oldItem.attrs
                                    .Where(p => p.name == "fan").FirstOrDefault();

                                // Skipped for a target whose attrs have no "fan" group; the other
                                // groups are still copied.
                                if (oldItemNewSwitch != null && ItemNewSwitch != null)
                                {
                                    // Fan speed is copied per level (auto, high, medium, low),
                                    // each only when both objects have that level.
                                    if (ItemNewSwitch.write_para.Where(p => p.name == "auto").Count() > 0)
                                    {
                                        // This "auto" is the fan-speed level, taken from the
                                        // write_para of the attribute named "fan"; write_off_Item
                                        // is non-null after the Count test.
                                        knxAddressParam write_off_Item = ItemNewSwitch.write_para.Where(p => p.name == "auto").FirstOrDefault();
                                        knxAddressParam write_off_oldItem = oldItemNewSwitch.write_para.Where(p => p.name == "auto").FirstOrDefault();

                                        // A source without an auto level leaves the target's auto
                                        // level as it was; high, medium and low are still tried.
                                        if (write_off_oldItem != null)
                                        {
                                            write_off_Item.on_value = write_off_oldItem.on_value;
                                            write_off_Item.off_value = write_off_oldItem.off_value;
                                            write_off_Item.value = write_off_oldItem.value;
                                            write_off_Item.unit = write_off_oldItem.unit;
                                        }
                                    }

                                    // The high level, same rule.
                                    if (ItemNewSwitch.write_para.Where(p => p.name == "high").Count() > 0)
                                    {
                                        // The high level search starts over from the beginning of
                                        // the target's write_para.
                                        knxAddressParam write_on_Item = ItemNewSwitch.write_para.Where(p => p.name == "high").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.write_para.Where(p => p.name == "high").FirstOrDefault();

                                        // Example: a source high level with value 3 gives the high
                                        // level of every target that has one value 3, whatever
                                        // each held before.
                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }

                                    // The medium level, same rule.
                                    if (ItemNewSwitch.write_para.Where(p => p.name == "medium").Count() > 0)
                                    {
                                        // Medium is paired by name, so a target listing its levels
                                        // in another order than the source still gets each level
                                        // matched.
                                        knxAddressParam write_on_Item = ItemNewSwitch.write_para.Where(p => p.name == "medium").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.write_para.Where(p => p.name == "medium").FirstOrDefault();

                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }

                                    // The low level, same rule.
                                    if (ItemNewSwitch.write_para.Where(p => p.name == "low").Count() > 0)
                                    {
                                        // Low is the last write-side level; a target with only
                                        // high and low gets just those two copied.
                                        knxAddressParam write_on_Item = ItemNewSwitch.write_para.Where(p => p.name == "low").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.write_para.Where(p => p.name == "low").FirstOrDefault();

                                        // Without a source low level, the target's low level keeps
                                        // its own four values.
                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }

                                    //read.off_value,on_value,value,unit
                                    if (ItemNewSwitch.read_para.Where(p => p.name == "auto").Count() > 0)
                                    {
                                        // Read-side fan levels are copied by the same names,
                                        // independently of the write side.
                                        knxAddressParam write_off_Item = ItemNewSwitch.read_para.Where(p => p.name == "auto").FirstOrDefault();
                                        // write_off_Item and write_off_oldItem hold the read
                                        // "auto" fan levels here, not write entries.
                                        knxAddressParam write_off_oldItem = oldItemNewSwitch.read_para.Where(p => p.name == "auto").FirstOrDefault();

                                        // A null source read "auto" skips only this entry; the
                                        // read high, medium and low are still tried.
                                        if (write_off_oldItem != null)
                                        {
                                            write_off_Item.on_value = write_off_oldItem.on_value;
                                            write_off_Item.off_value = write_off_oldItem.off_value;
                                            write_off_Item.value = write_off_oldItem.value;
                                            write_off_Item.unit = write_off_oldItem.unit;
                                        }
                                    }

                                    // Read-side high, same rule.
                                    if (ItemNewSwitch.read_para.Where(p => p.name == "high").Count() > 0)
                                    {
                                        // Read high level, looked up in read_para on both sides,
                                        // independently of the write high level above.
                                        knxAddressParam write_on_Item = ItemNewSwitch.read_para.Where(p => p.name == "high").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.read_para.Where(p => p.name == "high").FirstOrDefault();

                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }

                                    // Read-side medium, same rule.
                                    if (ItemNewSwitch.read_para.Where(p => p.name == "medium").Count() > 0)
                                    {
                                        // Read medium level; an entry named "Medium" would not
                                        // match, since the comparison is case-sensitive.
                                        knxAddressParam write_on_Item = ItemNewSwitch.read_para.Where(p => p.name == "medium").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.read_para.Where(p => p.name == "medium").FirstOrDefault();

                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }

                                    // Read-side low, same rule.
                                    if (ItemNewSwitch.read_para.Where(p => p.name == "low").Count() > 0)
                                    {
                                        // Read low level, the last fan-speed entry; the swing
                                        // group is looked up next for this target.
                                        knxAddressParam write_on_Item = ItemNewSwitch.read_para.Where(p => p.name == "low").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.read_para.Where(p => p.name == "low").FirstOrDefault();

                                        // When the source has no read low level, the target's read
                                        // low level is left as it was.
                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }
                                }

                                //摇摆
                                ItemNewSwitch = item.attrs
                                    .Where(p => p.name == "swing").FirstOrDefault();
                                // The swing group is looked up fresh, so what happened with fan
                                // speed has no effect here.
                                oldItemNewSwitch = oldItem.attrs
                                    .Where(p => p.name == "swing").FirstOrDefault();

                                // Swing entries are up_down, left_right and stop; each is copied
                                // only when present on both objects.
                                if (oldItemNewSwitch != null && ItemNewSwitch != null)
                                {
                                    #region ===swing===

                                    // The up_down entry, copied only when both objects have it.
                                    if (ItemNewSwitch.write_para.Where(p => p.name == "up_down").Count() > 0)
                                    {
                                        // write_off_Item holds the target's up_down write entry;
                                        // it is non-null after the Count test above.
                                        knxAddressParam write_off_Item = ItemNewSwitch.write_para.Where(p => p.name == "up_down").FirstOrDefault();
                                        knxAddressParam write_off_oldItem = oldItemNewSwitch.write_para.Where(p => p.name == "up_down").FirstOrDefault();

                                        // Skipped when the source's swing group has no write
                                        // up_down; left_right and stop are still tried.
                                        if (write_off_oldItem != null)
                                        {
                                            write_off_Item.on_value = write_off_oldItem.on_value;
                                            write_off_Item.off_value = write_off_oldItem.off_value;
                                            write_off_Item.value = write_off_oldItem.value;
                                            write_off_Item.unit = write_off_oldItem.unit;
                                        }
                                    }

                                    // The left_right entry, same rule.
                                    if (ItemNewSwitch.write_para.Where(p => p.name == "left_right").Count() > 0)
                                    {
                                        // left_right is searched from the start of write_para
                                        // again, independently of the up_down result.
                                        knxAddressParam write_off_Item = ItemNewSwitch.write_para.Where(p => p.name == "left_right").FirstOrDefault();
                                        knxAddressParam write_off_oldItem = oldItemNewSwitch.write_para.Where(p => p.name == "left_right").FirstOrDefault();

                                        if (write_off_oldItem != null)
                                        {
                                            write_off_Item.on_value = write_off_oldItem.on_value;
                                            write_off_Item.off_value = write_off_oldItem.off_value;
                                            write_off_Item.value = write_off_oldItem.value;
                                            write_off_Item.unit = write_off_oldItem.unit;
                                        }
                                    }

                                    // The stop entry, same rule.
                                    if (ItemNewSwitch.write_para.Where(p => p.name == "stop").Count() > 0)
                                    {
                                        // The write stop entry; a target with stop but no up_down
                                        // or left_right still gets stop copied.
                                        knxAddressParam write_off_Item = ItemNewSwitch.write_para.Where(p => p.name == "stop").FirstOrDefault();
                                        knxAddressParam write_off_oldItem = oldItemNewSwitch.write_para.Where(p => p.name == "stop").FirstOrDefault();

                                        // Without a source write stop, the target's stop entry
                                        // keeps its own values.
                                        if (write_off_oldItem != null)
                                        {
                                            write_off_Item.on_value = write_off_oldItem.on_value;
                                            write_off_Item.off_value = write_off_oldItem.off_value;
                                            write_off_Item.value = write_off_oldItem.value;
                                            write_off_Item.unit = write_off_oldItem.unit;
                                        }
                                    }

                                    //read.off_value,on_value,value,unit
                                    if (ItemNewSwitch.read_para.Where(p => p.name == "up_down").Count() > 0)
                                    {
                                        // Read-side swing entries follow the same per-name rule.
                                        knxAddressParam write_on_Item = ItemNewSwitch.read_para.Where(p => p.name == "up_down").FirstOrDefault();
                                        // write_on_Item and write_on_oldItem hold read up_down
                                        // entries here, whatever their names say.
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.read_para.Where(p => p.name == "up_down").FirstOrDefault();

                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }

                                    // Read-side left_right, same rule.
                                    if (ItemNewSwitch.read_para.Where(p => p.name == "left_right").Count() > 0)
                                    {
                                        // Read left_right, found by name in read_para on both
                                        // sides.
                                        knxAddressParam write_on_Item = ItemNewSwitch.read_para.Where(p => p.name == "left_right").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.read_para.Where(p => p.name == "left_right").FirstOrDefault();

                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }

                                    // Read-side stop, same rule.
                                    if (ItemNewSwitch.read_para.Where(p => p.name == "stop").Count() > 0)
                                    {
                                        // Read stop is the last swing entry; set_temp_step is
                                        // looked up next for this target.
                                        knxAddressParam write_on_Item = ItemNewSwitch.read_para.Where(p => p.name == "stop").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.read_para.Where(p => p.name == "stop").FirstOrDefault();

                                        // Without a source read stop, the target's read stop keeps
                                        // its values and the loop goes on with the next group.
                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }

                                    #endregion
                                }

                                //温度步进 set_temp_step
                                ItemNewSwitch = item.attrs
                                    .Where(p => p.name == "set_temp_step").FirstOrDefault();
                                // The temperature step group has only write entries here; its
                                // read_para is not touched.
                                oldItemNewSwitch = oldItem.attrs
                                    .Where(p => p.name == "set_temp_step").FirstOrDefault();

                                // Only the up and down entries of set_temp_step are copied.
                                if (oldItemNewSwitch != null && ItemNewSwitch != null)
                                {
                                    #region ===set_temp_step===

                                    // The up entry, copied only when both objects have it.
                                    if (ItemNewSwitch.write_para.Where(p => p.name == "up").Count() > 0)
                                    {
                                        // write_off_Item holds the target's "up" step entry; "up"
                                        // and "down" are matched exactly, so an entry named "Up"
                                        // is not paired.
                                        knxAddressParam write_off_Item = ItemNewSwitch.write_para.Where(p => p.name == "up").FirstOrDefault();
                                        knxAddressParam write_off_oldItem = oldItemNewSwitch.write_para.Where(p => p.name == "up").FirstOrDefault();

                                        // A source without "up" leaves the target's up entry as it
                                        // was, and "down" is still tried.
                                        if (write_off_oldItem != null)
                                        {
                                            write_off_Item.on_value = write_off_oldItem.on_value;
                                            write_off_Item.off_value = write_off_oldItem.off_value;
                                            write_off_Item.value = write_off_oldItem.value;
                                            write_off_Item.unit = write_off_oldItem.unit;
                                        }
                                    }

                                    // The down entry, same rule.
                                    if (ItemNewSwitch.write_para.Where(p => p.name == "down").Count() > 0)
                                    {
                                        // The down entry is looked up on its own, so a target that
                                        // has only "down" still gets it copied.
                                        knxAddressParam write_on_Item = ItemNewSwitch.write_para.Where(p => p.name == "down").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.write_para.Where(p => p.name == "down").FirstOrDefault();

                                        // Skipped when the source's set_temp_step group has no
                                        // "down"; the lock group follows either way.
                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }

                                    #endregion
                                }

                                //锁定
                                ItemNewSwitch = item.attrs
                                    .Where(p => p.name == "lock").FirstOrDefault();
                                // The lock group is the last one copied for each target.
                                oldItemNewSwitch = oldItem.attrs
                                    .Where(p => p.name == "lock").FirstOrDefault();

                                // Lock entries are unlock, lock_all and lock_except_switch, each
                                // copied by name on both sides.
                                if (oldItemNewSwitch != null && ItemNewSwitch != null)
                                {
                                    #region ===lock===

                                    // The unlock entry, copied only when both objects have it.
                                    if (ItemNewSwitch.write_para.Where(p => p.name == "unlock").Count() > 0)
                                    {
                                        // write_off_Item holds the target's write "unlock" entry,
                                        // non-null after the Count test above.
                                        knxAddressParam write_off_Item = ItemNewSwitch.write_para.Where(p => p.name == "unlock").FirstOrDefault();
                                        knxAddressParam write_off_oldItem = oldItemNewSwitch.write_para.Where(p => p.name == "unlock").FirstOrDefault();

                                        // Skipped when the source's lock group has no write
                                        // "unlock"; lock_all and lock_except_switch are still
                                        // tried.
                                        if (write_off_oldItem != null)
                                        {
                                            write_off_Item.on_value = write_off_oldItem.on_value;
                                            write_off_Item.off_value = write_off_oldItem.off_value;
                                            write_off_Item.value = write_off_oldItem.value;
                                            write_off_Item.unit = write_off_oldItem.unit;
                                        }
                                    }

                                    // The lock_all entry, same rule.
                                    if (ItemNewSwitch.write_para.Where(p => p.name == "lock_all").Count() > 0)
                                    {
                                        // lock_all is searched from the start of write_para again,
                                        // independently of the unlock result.
                                        knxAddressParam write_off_Item = ItemNewSwitch.write_para.Where(p => p.name == "lock_all").FirstOrDefault();
                                        knxAddressParam write_off_oldItem = oldItemNewSwitch.write_para.Where(p => p.name == "lock_all").FirstOrDefault();

                                        if (write_off_oldItem != null)
                                        {
                                            write_off_Item.on_value = write_off_oldItem.on_value;
                                            write_off_Item.off_value = write_off_oldItem.off_value;
                                            write_off_Item.value = write_off_oldItem.value;
                                            write_off_Item.unit = write_off_oldItem.unit;
                                        }
                                    }

                                    // The lock_except_switch entry, same rule.
                                    if (ItemNewSwitch.write_para.Where(p => p.name == "lock_except_switch").Count() > 0)
                                    {
                                        // The last write-side lock entry; the read side of the
                                        // lock group follows.
                                        knxAddressParam write_off_Item = ItemNewSwitch.write_para.Where(p => p.name == "lock_except_switch").FirstOrDefault();
                                        knxAddressParam write_off_oldItem = oldItemNewSwitch.write_para.Where(p => p.name == "lock_except_switch").FirstOrDefault();

                                        if (write_off_oldItem != null)
                                        {
                                            write_off_Item.on_value = write_off_oldItem.on_value;
                                            write_off_Item.off_value = write_off_oldItem.off_value;
                                            write_off_Item.value = write_off_oldItem.value;
                                            write_off_Item.unit = write_off_oldItem.unit;
                                        }
                                    }

                                    //read.off_value,on_value,value,unit
                                    if (ItemNewSwitch.read_para.Where(p => p.name == "unlock").Count() > 0)
                                    {
                                        // Read-side lock entries are copied by the same three
                                        // names, independently of the write side.
                                        knxAddressParam write_on_Item = ItemNewSwitch.read_para.Where(p => p.name == "unlock").FirstOrDefault();
                                        // write_on_Item and write_on_oldItem hold read "unlock"
                                        // entries in this block.
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.read_para.Where(p => p.name == "unlock").FirstOrDefault();

                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }

                                    // Read-side lock_all, same rule.
                                    if (ItemNewSwitch.read_para.Where(p => p.name == "lock_all").Count() > 0)
                                    {
                                        // Read lock_all, matched by name within read_para on both
                                        // sides.
                                        knxAddressParam write_on_Item = ItemNewSwitch.read_para.Where(p => p.name == "lock_all").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.read_para.Where(p => p.name == "lock_all").FirstOrDefault();

                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }

                                    // Read-side lock_except_switch, same rule.
                                    if (ItemNewSwitch.read_para.Where(p => p.name == "lock_except_switch").Count() > 0)
                                    {
                                        // Read lock_except_switch is the last entry copied for
                                        // this target; the loop then moves on to the next object
                                        // in the list.
                                        knxAddressParam write_on_Item = ItemNewSwitch.read_para.Where(p => p.name == "lock_except_switch").FirstOrDefault();
                                        knxAddressParam write_on_oldItem = oldItemNewSwitch.read_para.Where(p => p.name == "lock_except_switch").FirstOrDefault();

                                        if (write_on_oldItem != null)
                                        {
                                            write_on_Item.on_value = write_on_oldItem.on_value;
                                            write_on_Item.off_value = write_on_oldItem.off_value;
                                            write_on_Item.value = write_on_oldItem.value;
                                            // With this the target's lock group is done; no flag
                                            // is set and nothing else is changed for this target.
                                            write_on_Item.unit = write_on_oldItem.unit;
                                        }
                                    }

                                    #endregion
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
