/*
 * Sets which warning checkboxes on the main window can be used whenever the user picks a device in
 * lbSelectDevice. The handler takes the selected index and passes it to SetQueryDate. It then
 * reads that entry of listDevice and tests its Name against a chain of strings returned by
 * btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA, mostly by substring search and twice by exact
 * equality. The first test that matches decides which warning boxes are enabled, and most branches
 * also clear the tick on fourteen of the boxes. One branch instead disables every warning together
 * with the query, export and date-range controls. The only state it touches is the form's
 * controls, and it reads listDevice, which must hold its devices in the same order as the list box
 * items.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace TelbeTia
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// NoInlining makes the JIT keep this handler as a separate method rather than folding it
		/// into a caller, so it shows up as its own frame in stack traces.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lbSelectDevice_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when the list box has no selection, which happens, for example,
			// when the selection is cleared or the items are reloaded.
			int num = lbSelectDevice.SelectedIndex;
			// With no selection nothing runs, so SetQueryDate is not called and the checkboxes
			// keep whatever state the previous selection left. Any index above -1 is used directly
			// as a position in listDevice, so a list box item with no matching listDevice entry
			// would throw here.
			if (num > -1)
			{
				// SetQueryDate runs first and for every valid index, before any model test, so it
				// runs even for the branch that then disables the date pickers.
				SetQueryDate(num);
				// The tests form an if/else-if chain, so only the first matching string counts.
				// Example: a name containing both the string from ol99ukmDA(3168) and the one from
				// ol99ukmDA(5132) takes this first branch and gets CO2 enabled, even though the
				// later branch would have enabled only Temp and CO. IndexOf(string) compares
				// case-sensitively and uses the current culture. A null Name throws a
				// NullReferenceException on the first test.
				if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3168)) > -1)
				{
					// For this model Temp, CO2 and CO warnings are enabled and the rest are
					// disabled. Any new branch must set every Enabled flag, because nothing resets
					// them between selections.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = true;
					chkCOWarning.Enabled = true;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					// Disabling a CheckBox does not clear its tick, so each Checked is set to
					// false explicitly. A box that was ticked fires CheckedChanged when it changes
					// here. chkTempWarning is left out of this reset in this branch and in most
					// others, so its tick carries over from the previous device.
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3534)) > -1)
				{
					// Enables Temp and CO only. This gives the same result as the ol99ukmDA(5132)
					// branch further down, so which of the two wins for a name matching both makes
					// no visible difference.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = true;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4208)) > -1)
				{
					// Enables Temp and NH3 only, the same set as the ol99ukmDA(5552) branch later
					// in the chain.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = true;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10484)) > -1)
				{
					// Enables Temp and PM25 only, the same set the ol99ukmDA(6246) branch
					// produces.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = true;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11118)) > -1)
				{
					// Enables Temp, CO2 and PM25. The ol99ukmDA(6954) branch gives the same set.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = true;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = true;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11782)) > -1)
				{
					// Enables Temp, CO2, CO and PM25. The ol99ukmDA(7324) and ol99ukmDA(7722)
					// branches give the same result.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = true;
					chkCOWarning.Enabled = true;
					chkPM25Warning.Enabled = true;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12474)) > -1)
				{
					// Enables Temp, PM25 and NH3. This combination appears only in this branch.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = true;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = true;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13138)) > -1 || listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13156)) > -1)
				{
					// Either of two strings selects this branch: a name containing
					// ol99ukmDA(13138) or ol99ukmDA(13156). Both get Temp, CO2, CO, PM25 and TVOC.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = true;
					chkCOWarning.Enabled = true;
					chkPM25Warning.Enabled = true;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = true;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(68936)) > -1 || listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(68012)) > -1)
				{
					// Either of two strings selects this branch. Here every warning box is
					// disabled, including chkTempWarning, chkHumWarning and chkHumLWarning. Of all
					// the branches, only this one sets the Enabled flag of the two humidity boxes.
					chkTempWarning.Enabled = false;
					chkHumWarning.Enabled = false;
					chkHumLWarning.Enabled = false;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					// Besides the warnings, the database query buttons, both export buttons and
					// the clear button are switched off for this model.
					btQuery.Enabled = false;
					btQueryMySQL.Enabled = false;
					btExportTrend.Enabled = false;
					btExportQuery.Enabled = false;
					btQueryClear.Enabled = false;
					// The start and end date and time pickers are disabled last. SetQueryDate has
					// already run for this index before this point. This branch changes Enabled
					// only and leaves every Checked value as it was.
					dtpStartDate.Enabled = false;
					dtpStartTime.Enabled = false;
					dtpEndDate.Enabled = false;
					dtpEndTime.Enabled = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17196)) > -1)
				{
					// Enables Temp and Illumn. Compare the next branch, which enables Illumn but
					// disables Temp.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = true;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17550)) > -1)
				{
					// This is the only branch that both disables chkTempWarning and clears its
					// tick, leaving Illumn as the only warning the user can set for this model.
					chkTempWarning.Enabled = false;
					chkTempWarning.Checked = false;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = true;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4546)) > -1)
				{
					// Enables the Temp warning only. The next three branches produce the same
					// state, so their order relative to one another has no visible effect.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(69622)) > -1)
				{
					// Enables Temp alone, the same as the branches directly before and after.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4820))
				{
					// This test uses == instead of IndexOf, so only a Name equal to the whole
					// ol99ukmDA(4820) string matches. The comparison is ordinal and
					// case-sensitive, and a longer name containing that text falls through. Only
					// Temp is enabled.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5106))
				{
					// This is also an exact, whole-name match, here against ol99ukmDA(5106). Only
					// Temp is enabled.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13882)) > -1)
				{
					// Enables Temp together with both O2 boxes, chkO2Warning and chkO2LWarning.
					// The ol99ukmDA(10152) branch gives the same state.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = true;
					chkO2LWarning.Enabled = true;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5132)) > -1)
				{
					// Enables Temp and CO. A name that also contains an earlier key never reaches
					// this branch.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = true;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5148)) > -1)
				{
					// Enables Temp and CO2, the same pair the final else gives an unmatched name.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = true;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5164)) > -1)
				{
					// Enables Temp, CO2 and CO, the same as the first branch in the chain.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = true;
					chkCOWarning.Enabled = true;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5180)) > -1)
				{
					// Enables Temp, TVOC and HCHO.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = true;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = true;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5552)) > -1)
				{
					// Enables Temp and NH3, matching the ol99ukmDA(4208) branch near the top.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = true;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5568)) > -1)
				{
					// Enables Temp and H2S. This is the only branch that enables chkH2SWarning.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = true;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2720)) > -1)
				{
					// Enables Temp and HCHO.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = true;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5906)) > -1)
				{
					// Enables Temp and TVOC.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = true;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6246)) > -1)
				{
					// Enables Temp and PM25, the same as the ol99ukmDA(10484) branch.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = true;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6586)) > -1)
				{
					// Enables Temp, CO and PM25. No earlier branch gives this set.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = true;
					chkPM25Warning.Enabled = true;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6954)) > -1)
				{
					// Enables Temp, CO2 and PM25, the same as the ol99ukmDA(11118) branch.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = true;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = true;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(7324)) > -1)
				{
					// Enables Temp, CO2, CO and PM25. The next branch produces exactly the same
					// state.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = true;
					chkCOWarning.Enabled = true;
					chkPM25Warning.Enabled = true;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(7722)) > -1)
				{
					// Gives the same result as the previous branch: Temp, CO2, CO and PM25.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = true;
					chkCOWarning.Enabled = true;
					chkPM25Warning.Enabled = true;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8508)) > -1)
				{
					// Enables Temp, PM25, TVOC and HCHO.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = true;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = true;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = true;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9302)) > -1)
				{
					// Enables Temp, CO2, CO, PM25, TVOC and HCHO, the largest set of gas and
					// particle warnings in the chain.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = true;
					chkCOWarning.Enabled = true;
					chkPM25Warning.Enabled = true;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = true;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = true;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10152)) > -1)
				{
					// Enables Temp and the two O2 boxes, the same as the ol99ukmDA(13882) branch.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = true;
					chkO2LWarning.Enabled = true;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13900)) > -1)
				{
					// Enables Temp, CO2, CO, PM25, AirPressure, WindSpeed, Sealevel and Illumn. It
					// leaves PreInt disabled, unlike the two branches that follow.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = true;
					chkCOWarning.Enabled = true;
					chkPM25Warning.Enabled = true;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = true;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = true;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = true;
					chkIllumnWarning.Enabled = true;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14806)) > -1)
				{
					// Enables Temp plus AirPressure, PreInt, WindSpeed, Sealevel and Illumn, with
					// no gas or PM25 warnings.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = true;
					chkPreIntWarning.Enabled = true;
					chkWindSpeedWarning.Enabled = true;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = true;
					chkIllumnWarning.Enabled = true;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15398)) > -1)
				{
					// Enables the same set as the previous branch with PM25 added: Temp, PM25,
					// AirPressure, PreInt, WindSpeed, Sealevel and Illumn.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = true;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = true;
					chkPreIntWarning.Enabled = true;
					chkWindSpeedWarning.Enabled = true;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = true;
					chkIllumnWarning.Enabled = true;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16314)) > -1)
				{
					// Enables Temp and WindSpeed. chkWindSpeedWarning is set to true twice in this
					// branch, and both assignments give the same final state.
					chkTempWarning.Enabled = true;
					chkWindSpeedWarning.Enabled = true;
					chkCO2Warning.Enabled = false;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = true;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else if (listDevice[num].Name.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16712)) > -1)
				{
					// Enables Temp, CO2, CO, WindSpeed and NH3.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = true;
					chkCOWarning.Enabled = true;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = true;
					chkNH3Warning.Enabled = true;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
				else
				{
					// Any name that matched none of the tests lands here and gets Temp and CO2
					// enabled. A model whose string is missing from the chain is therefore treated
					// as a Temp and CO2 device.
					chkTempWarning.Enabled = true;
					chkCO2Warning.Enabled = true;
					chkCOWarning.Enabled = false;
					chkPM25Warning.Enabled = false;
					chkH2SWarning.Enabled = false;
					chkTVOCWarning.Enabled = false;
					chkO2Warning.Enabled = false;
					chkO2LWarning.Enabled = false;
					chkAirPressureWarning.Enabled = false;
					chkPreIntWarning.Enabled = false;
					chkWindSpeedWarning.Enabled = false;
					chkNH3Warning.Enabled = false;
					chkSealevelWarning.Enabled = false;
					chkIllumnWarning.Enabled = false;
					chkHCHOWarning.Enabled = false;
					chkCO2Warning.Checked = false;
					chkCOWarning.Checked = false;
					chkPM25Warning.Checked = false;
					chkH2SWarning.Checked = false;
					chkTVOCWarning.Checked = false;
					chkO2Warning.Checked = false;
					chkO2LWarning.Checked = false;
					chkAirPressureWarning.Checked = false;
					chkPreIntWarning.Checked = false;
					chkWindSpeedWarning.Checked = false;
					chkNH3Warning.Checked = false;
					chkSealevelWarning.Checked = false;
					chkIllumnWarning.Checked = false;
					chkHCHOWarning.Checked = false;
				}
			}
		}
	}
}
