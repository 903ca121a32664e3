/*
 * Decides which sensor columns to show for an instrument model name, and which project settings to
 * record. The name is checked against a fixed series of substrings, and the first match picks a
 * set of columns. Each chosen column is made visible in both dgvDeviceStatus and dgvDeviceInGroup,
 * and for most columns a matching key is written through this.project.SetSystem. The two grids and
 * the project object are frmMain members, so every branch changes state that lives beyond the
 * call. After the branch runs, project.Save is called once, on every path that does not throw.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Net.Cache;
using MySql.Data.MySqlClient;
using System.Data.SQLite;
using System.Speech.Synthesis;
using System.Timers;
using TelbeTia;
using System.Net.Sockets;
using ComboBox = System.Windows.Forms.ComboBox;
using Control = System.Windows.Forms.Control;
using DataGridView = System.Windows.Forms.DataGridView;
using DataGridViewCellStyle = System.Windows.Forms.DataGridViewCellStyle;
using DataGridViewSelectionMode = System.Windows.Forms.DataGridViewSelectionMode;
using TextBox = System.Windows.Forms.TextBox;

namespace TelbeTia
{
	public partial class frmMain : Form
	{

		/// <summary>
		/// Takes the model name and only ever turns columns on. No line here sets Visible to false
		/// or removes a setting, so columns shown by an earlier call stay visible after a call for
		/// another model, as far as this method goes. NoInlining keeps the method as its own stack
		/// frame under the JIT. Branches are tested top to bottom and only the first matching
		/// branch runs. Two nested gates send some names to a wide catch-all set or to no change at
		/// all.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ColumnVisble(string Name)
		{
			// Never reassigned, so every Visible assignment below writes true. All branches share
			// this one value, so making the method able to hide columns would mean changing it per
			// call, not per branch.
			bool flag = true;
			// IndexOf(string) here is a case-sensitive, culture-sensitive search under the current
			// culture, and a null Name throws before anything is changed. Because only the first
			// match runs, a name holding several tested substrings gets only the earliest branch.
			// Example: a name containing Get(3168)'s text but neither Get(3534)'s nor Get(3870)'s
			// fails the first two tests, takes the third branch, shows four columns and records
			// keys 58756 and 58732.
			if (Name.IndexOf(StringTable.Decoder.Get(3534)) >= 0)
			{
				// A DataGridView column collection returns null for a name it doesn't hold, so
				// setting Visible throws a NullReferenceException unless both grids define every
				// column named in the chosen branch. Throughout the method, status column
				// Get(67916) goes with group column Get(66566) and setting key Get(58756); call
				// this set A.
				this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67916)]?.Visible = flag;
				this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66566)]?.Visible = flag;
				// Every SetSystem call in the method passes the same second argument, Get(52596).
				// The method therefore only writes that one value under varying keys and never
				// writes a different value for a key.
				this.project.SetSystem(StringTable.Decoder.Get(58756), StringTable.Decoder.Get(52596));
			}
			else if (Name.IndexOf(StringTable.Decoder.Get(3870)) >= 0)
			{
				// Set B: status column Get(67938), group column Get(66620) and key Get(58732). B
				// is also the fallback used deepest in the nested checks below.
				this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67938)]?.Visible = flag;
				this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66620)]?.Visible = flag;
				this.project.SetSystem(StringTable.Decoder.Get(58732), StringTable.Decoder.Get(52596));
			}
			else if (Name.IndexOf(StringTable.Decoder.Get(3168)) >= 0)
			{
				// Union of A and B. It is only reached when Name holds neither Get(3534)'s nor
				// Get(3870)'s text, so if one match string contains another, the more specific one
				// has to be tested earlier or this branch can never win.
				this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67916)]?.Visible = flag;
				this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66566)]?.Visible = flag;
				this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67938)]?.Visible = flag;
				this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66620)]?.Visible = flag;
				// The keys are written in the same order as their column pairs above. Each key is
				// written once here, so the order of SetSystem calls affects nothing else in this
				// method.
				this.project.SetSystem(StringTable.Decoder.Get(58756), StringTable.Decoder.Get(52596));
				this.project.SetSystem(StringTable.Decoder.Get(58732), StringTable.Decoder.Get(52596));
			}
			else if (Name.IndexOf(StringTable.Decoder.Get(4208)) >= 0)
			{
				// Set C: status column Get(67962), group column Get(67178) and key Get(58950). The
				// same three writes appear again later for Get(5552) and inside the Get(16712)
				// branch.
				this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67962)]?.Visible = flag;
				this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67178)]?.Visible = flag;
				this.project.SetSystem(StringTable.Decoder.Get(58950), StringTable.Decoder.Get(52596));
			}
			else if (Name.IndexOf(StringTable.Decoder.Get(6246)) >= 0)
			{
				// Set D: status column Get(67986), group column Get(66662) and key Get(58800). D
				// goes into most of the wide sets further down.
				this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67986)]?.Visible = flag;
				this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66662)]?.Visible = flag;
				this.project.SetSystem(StringTable.Decoder.Get(58800), StringTable.Decoder.Get(52596));
			}
			else if (Name.IndexOf(StringTable.Decoder.Get(6586)) >= 0)
			{
				// A together with D, giving two status columns, two group columns and keys 58756
				// and 58800.
				this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67916)]?.Visible = flag;
				this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66566)]?.Visible = flag;
				this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67986)]?.Visible = flag;
				this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66662)]?.Visible = flag;
				this.project.SetSystem(StringTable.Decoder.Get(58756), StringTable.Decoder.Get(52596));
				this.project.SetSystem(StringTable.Decoder.Get(58800), StringTable.Decoder.Get(52596));
			}
			else if (Name.IndexOf(StringTable.Decoder.Get(6954)) >= 0)
			{
				// B together with D. The column pairs and keys match those of the B and D branches
				// exactly.
				this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67938)]?.Visible = flag;
				this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66620)]?.Visible = flag;
				this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67986)]?.Visible = flag;
				this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66662)]?.Visible = flag;
				this.project.SetSystem(StringTable.Decoder.Get(58732), StringTable.Decoder.Get(52596));
				this.project.SetSystem(StringTable.Decoder.Get(58800), StringTable.Decoder.Get(52596));
			}
			else if (Name.IndexOf(StringTable.Decoder.Get(7324)) >= 0)
			{
				// A, B and D together, the widest set in this first series. The same final set is
				// produced deep inside by the Get(68644) branch, which only writes the lines in a
				// different order.
				this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67916)]?.Visible = flag;
				this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66566)]?.Visible = flag;
				this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67938)]?.Visible = flag;
				this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66620)]?.Visible = flag;
				this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67986)]?.Visible = flag;
				this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66662)]?.Visible = flag;
				this.project.SetSystem(StringTable.Decoder.Get(58756), StringTable.Decoder.Get(52596));
				this.project.SetSystem(StringTable.Decoder.Get(58732), StringTable.Decoder.Get(52596));
				this.project.SetSystem(StringTable.Decoder.Get(58800), StringTable.Decoder.Get(52596));
			}
			else if (Name.IndexOf(StringTable.Decoder.Get(17790)) < 0 && Name.IndexOf(StringTable.Decoder.Get(4546)) < 0)
			{
				// Reached only when Name matches none of the eight tests above and also holds
				// neither Get(17790)'s nor Get(4546)'s text. A name holding either of those two
				// has no else here, so it changes no column and writes no key, but execution still
				// falls through to project.Save. This first nested branch is set E: status column
				// Get(68036), group column Get(67536) and key Get(59150).
				if (Name.IndexOf(StringTable.Decoder.Get(68012)) >= 0)
				{
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68036)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67536)]?.Visible = flag;
					this.project.SetSystem(StringTable.Decoder.Get(59150), StringTable.Decoder.Get(52596));
				}
				else if (Name.IndexOf(StringTable.Decoder.Get(5132)) >= 0)
				{
					// Same writes as the Get(3534) branch (set A). It catches names that hold
					// Get(5132)'s text but none of the eight substrings tested at the top level.
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67916)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66566)]?.Visible = flag;
					this.project.SetSystem(StringTable.Decoder.Get(58756), StringTable.Decoder.Get(52596));
				}
				else if (Name.IndexOf(StringTable.Decoder.Get(5148)) >= 0)
				{
					// Same writes as the Get(3870) branch (set B), reached only for names that
					// missed every earlier test.
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67938)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66620)]?.Visible = flag;
					this.project.SetSystem(StringTable.Decoder.Get(58732), StringTable.Decoder.Get(52596));
				}
				else if (Name.IndexOf(StringTable.Decoder.Get(5164)) >= 0)
				{
					// A together with B, the same result as the Get(3168) branch. Example: a name
					// with Get(5164)'s text and none of the earlier or gate substrings fails E, A
					// and B here and lands in this branch, writing keys 58756 and 58732.
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67916)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66566)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67938)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66620)]?.Visible = flag;
					this.project.SetSystem(StringTable.Decoder.Get(58756), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58732), StringTable.Decoder.Get(52596));
				}
				else if (Name.IndexOf(StringTable.Decoder.Get(5180)) >= 0)
				{
					// Writes set F (status Get(68076), group Get(67220), key Get(58974)) and then
					// set G (status Get(68102), group Get(67094), key Get(58850)). It is tested
					// before the Get(2720) and Get(5906) branches, which each write only one of
					// these sets, so a name matching this one never reaches them.
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68076)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67220)]?.Visible = flag;
					this.project.SetSystem(StringTable.Decoder.Get(58974), StringTable.Decoder.Get(52596));
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68102)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67094)]?.Visible = flag;
					this.project.SetSystem(StringTable.Decoder.Get(58850), StringTable.Decoder.Get(52596));
				}
				else if (Name.IndexOf(StringTable.Decoder.Get(5552)) >= 0)
				{
					// Same writes as the Get(4208) branch (set C).
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67962)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67178)]?.Visible = flag;
					this.project.SetSystem(StringTable.Decoder.Get(58950), StringTable.Decoder.Get(52596));
				}
				else if (Name.IndexOf(StringTable.Decoder.Get(5568)) >= 0)
				{
					// Set H: status column Get(68128), group column Get(67052) and key Get(58826).
					// These three names appear in no other branch, so only names matching
					// Get(5568)'s text make these columns visible.
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68128)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67052)]?.Visible = flag;
					this.project.SetSystem(StringTable.Decoder.Get(58826), StringTable.Decoder.Get(52596));
				}
				else if (Name.IndexOf(StringTable.Decoder.Get(2720)) >= 0)
				{
					// F alone, the first half of the Get(5180) branch, with no G columns.
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68076)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67220)]?.Visible = flag;
					this.project.SetSystem(StringTable.Decoder.Get(58974), StringTable.Decoder.Get(52596));
				}
				else if (Name.IndexOf(StringTable.Decoder.Get(5906)) >= 0)
				{
					// G alone, the second half of the Get(5180) branch.
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68102)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67094)]?.Visible = flag;
					this.project.SetSystem(StringTable.Decoder.Get(58850), StringTable.Decoder.Get(52596));
				}
				else if (Name.IndexOf(StringTable.Decoder.Get(7722)) >= 0)
				{
					// A, B and D, plus a group of columns and keys that always travel together
					// further down. That group is W: status Get(68152) with group Get(66706),
					// status Get(68176) with group Get(66748), six more status and six more group
					// columns, and keys 58876, 58900 and 58926.
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67916)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66566)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67938)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66620)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67986)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66662)]?.Visible = flag;
					// The six status columns from Get(68202) to Get(68328) and the six group
					// columns from Get(66792) to Get(67008) never get SetSystem keys of their own.
					// Wherever they are shown, the W keys 58876, 58900 and 58926 are written
					// beside them.
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68152)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66706)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68176)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66748)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68202)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68228)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68254)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68278)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68304)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68328)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66792)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66836)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66880)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66922)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66966)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67008)]?.Visible = flag;
					// Six keys: those of A, B and D, followed by the three W keys. No other model
					// key is touched, so keys set by an earlier call are left as they were.
					this.project.SetSystem(StringTable.Decoder.Get(58756), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58732), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58800), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58876), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58900), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58926), StringTable.Decoder.Get(52596));
				}
				else if (Name.IndexOf(StringTable.Decoder.Get(8508)) >= 0)
				{
					// G, F, D and W. It shares D and W with the Get(7722) branch but has F and G
					// in place of A and B.
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68102)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67094)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68076)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67220)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67986)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66662)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68152)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66706)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68176)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66748)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68202)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68228)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68254)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68278)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68304)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68328)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66792)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66836)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66880)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66922)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66966)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67008)]?.Visible = flag;
					// Keys 58850 and 58974 match the G and F columns just shown, then D's 58800,
					// then the three W keys.
					this.project.SetSystem(StringTable.Decoder.Get(58850), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58974), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58800), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58876), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58900), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58926), StringTable.Decoder.Get(52596));
				}
				else if (Name.IndexOf(StringTable.Decoder.Get(9302)) >= 0)
				{
					// G, F, A, B, D and W, the widest set in this level of the checks. It shows
					// every column that the Get(7722) and Get(8508) branches show between them.
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68102)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67094)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68076)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67220)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67916)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66566)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67938)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66620)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67986)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66662)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68152)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66706)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68176)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66748)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68202)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68228)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68254)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68278)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68304)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68328)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66792)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66836)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66880)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66922)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66966)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67008)]?.Visible = flag;
					// Eight keys, covering A, B, G, F and D plus the three W keys.
					this.project.SetSystem(StringTable.Decoder.Get(58756), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58732), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58850), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58974), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58800), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58876), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58900), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58926), StringTable.Decoder.Get(52596));
				}
				else if (Name.IndexOf(StringTable.Decoder.Get(17196)) >= 0)
				{
					// Same writes as the Get(68012) branch (set E), reached only when that earlier
					// test failed.
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68036)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67536)]?.Visible = flag;
					this.project.SetSystem(StringTable.Decoder.Get(59150), StringTable.Decoder.Get(52596));
				}
				else if (Name.IndexOf(StringTable.Decoder.Get(17550)) >= 0)
				{
					// Set E again, so three separate substrings at this level lead to the same
					// three writes.
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68036)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67536)]?.Visible = flag;
					this.project.SetSystem(StringTable.Decoder.Get(59150), StringTable.Decoder.Get(52596));
				}
				else if (Name.IndexOf(StringTable.Decoder.Get(10484)) >= 0)
				{
					// D with W and nothing else, the smallest set that uses the W columns.
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67986)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66662)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68152)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66706)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68176)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66748)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68202)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68228)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68254)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68278)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68304)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68328)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66792)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66836)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66880)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66922)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66966)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67008)]?.Visible = flag;
					this.project.SetSystem(StringTable.Decoder.Get(58800), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58876), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58900), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58926), StringTable.Decoder.Get(52596));
				}
				else if (Name.IndexOf(StringTable.Decoder.Get(11118)) >= 0)
				{
					// B, D and W: the Get(10484) set plus B's column pair and key.
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67938)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66620)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67986)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66662)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68152)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66706)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68176)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66748)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68202)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68228)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68254)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68278)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68304)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68328)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66792)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66836)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66880)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66922)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66966)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67008)]?.Visible = flag;
					this.project.SetSystem(StringTable.Decoder.Get(58732), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58800), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58876), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58900), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58926), StringTable.Decoder.Get(52596));
				}
				else if (Name.IndexOf(StringTable.Decoder.Get(11782)) >= 0)
				{
					// Same writes as the Get(7722) branch. A name holding both substrings is
					// caught by the earlier test, with the same result.
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67916)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66566)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67938)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66620)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67986)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66662)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68152)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66706)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68176)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66748)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68202)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68228)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68254)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68278)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68304)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68328)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66792)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66836)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66880)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66922)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66966)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67008)]?.Visible = flag;
					this.project.SetSystem(StringTable.Decoder.Get(58756), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58732), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58800), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58876), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58900), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58926), StringTable.Decoder.Get(52596));
				}
				else if (Name.IndexOf(StringTable.Decoder.Get(12474)) >= 0)
				{
					// C, D and W, the only place where C is combined with the W columns.
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67962)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67178)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67986)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66662)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68152)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66706)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68176)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66748)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68202)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68228)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68254)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68278)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68304)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68328)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66792)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66836)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66880)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66922)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66966)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67008)]?.Visible = flag;
					this.project.SetSystem(StringTable.Decoder.Get(58950), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58800), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58876), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58900), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58926), StringTable.Decoder.Get(52596));
				}
				else if (Name.IndexOf(StringTable.Decoder.Get(13138)) < 0 && Name.IndexOf(StringTable.Decoder.Get(13156)) < 0)
				{
					// Entered only when Name holds neither Get(13138)'s nor Get(13156)'s text, and
					// a name holding either takes the wide else block at the end instead. This
					// first inner branch is set J: status column Get(68354), group column
					// Get(67138) and key Get(58778).
					if (Name.IndexOf(StringTable.Decoder.Get(13882)) >= 0)
					{
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68354)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67138)]?.Visible = flag;
						this.project.SetSystem(StringTable.Decoder.Get(58778), StringTable.Decoder.Get(52596));
					}
					else if (Name.IndexOf(StringTable.Decoder.Get(13900)) >= 0)
					{
						// The widest inner set: A, B, D, the W columns and keys, and five more
						// pairs. Those pairs are status Get(68376), Get(68412), Get(68452),
						// Get(68036) and Get(68486), with group Get(67264), Get(67370),
						// Get(67318), Get(67536) and Get(68520).
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67916)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66566)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67938)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66620)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67986)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66662)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68152)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66706)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68176)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66748)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68376)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67264)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68412)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67370)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68452)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67318)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68036)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67536)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68486)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(68520)]?.Visible = flag;
						// The same six status columns and six group columns that the W set uses at
						// the upper level.
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68202)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68228)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68254)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68278)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68304)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68328)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66792)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66836)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66880)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66922)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66966)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67008)]?.Visible = flag;
						// Ten keys: those of A, B and D, the three W keys, then 59000, 59036,
						// 59150 and 59228 for the five extra column pairs.
						this.project.SetSystem(StringTable.Decoder.Get(58756), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(58732), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(58800), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(58876), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(58900), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(58926), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(59000), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(59036), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(59150), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(59228), StringTable.Decoder.Get(52596));
					}
					else if (Name.IndexOf(StringTable.Decoder.Get(14806)) >= 0)
					{
						// The five extra pairs from the Get(13900) branch, plus status Get(68572)
						// with group Get(67428) and status Get(68606) with group Get(67480). None
						// of A, B, D or W is included.
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68376)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67264)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68412)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67370)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68452)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67318)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68036)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67536)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68486)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(68520)]?.Visible = flag;
						// Columns Get(68572)/Get(67428) and Get(68606)/Get(67480), and keys 59120
						// and 59190, appear only in this branch and the Get(15398) branch.
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68572)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67428)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68606)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67480)]?.Visible = flag;
						// Keys 59000, 59036, 59150 and 59228 as in the Get(13900) branch, plus
						// 59120 and 59190 for the two pairs found only here.
						this.project.SetSystem(StringTable.Decoder.Get(59000), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(59036), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(59150), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(59228), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(59120), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(59190), StringTable.Decoder.Get(52596));
					}
					else if (Name.IndexOf(StringTable.Decoder.Get(15398)) >= 0)
					{
						// Everything the Get(14806) branch shows, plus D, the W columns, and the
						// Get(68152)/Get(66706) and Get(68176)/Get(66748) pairs.
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67986)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66662)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68152)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66706)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68176)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66748)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68376)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67264)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68412)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67370)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68452)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67318)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68036)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67536)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68486)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(68520)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68202)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68228)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68254)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68278)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68304)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68328)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66792)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66836)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66880)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66922)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66966)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67008)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68572)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67428)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68606)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67480)]?.Visible = flag;
						// The D and W keys come first, then all six keys used by the Get(14806)
						// branch, ten keys in all.
						this.project.SetSystem(StringTable.Decoder.Get(58800), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(58876), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(58900), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(58926), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(59000), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(59036), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(59150), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(59228), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(59120), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(59190), StringTable.Decoder.Get(52596));
					}
					else if (Name.IndexOf(StringTable.Decoder.Get(16712)) >= 0)
					{
						// B, A and C together, plus status Get(68376) with group Get(67264) and
						// status Get(68452) with group Get(67318).
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67938)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66620)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67916)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66566)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67962)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67178)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68376)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67264)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68452)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67318)]?.Visible = flag;
						// The keys for A, B and C, then 59000 and 59036 for the two extra pairs,
						// five keys in all.
						this.project.SetSystem(StringTable.Decoder.Get(58756), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(58732), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(58950), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(59000), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(59036), StringTable.Decoder.Get(52596));
					}
					else if (Name.IndexOf(StringTable.Decoder.Get(16314)) >= 0)
					{
						// Only the two extra pairs from the Get(16712) branch, with their keys
						// 59000 and 59036.
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68376)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67264)]?.Visible = flag;
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68452)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67318)]?.Visible = flag;
						this.project.SetSystem(StringTable.Decoder.Get(59000), StringTable.Decoder.Get(52596));
						this.project.SetSystem(StringTable.Decoder.Get(59036), StringTable.Decoder.Get(52596));
					}
					else if (Name.IndexOf(StringTable.Decoder.Get(10152)) >= 0)
					{
						// Same writes as the Get(13882) branch (set J), so two substrings at this
						// level give the same result.
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68354)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67138)]?.Visible = flag;
						this.project.SetSystem(StringTable.Decoder.Get(58778), StringTable.Decoder.Get(52596));
					}
					else if (Name.IndexOf(StringTable.Decoder.Get(68644)) >= 0)
					{
						// Writes B, A and D, each key right after its columns. The final set of
						// visible columns and written keys equals that of the top-level Get(7324)
						// branch.
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67938)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66620)]?.Visible = flag;
						this.project.SetSystem(StringTable.Decoder.Get(58732), StringTable.Decoder.Get(52596));
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67916)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66566)]?.Visible = flag;
						this.project.SetSystem(StringTable.Decoder.Get(58756), StringTable.Decoder.Get(52596));
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67986)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66662)]?.Visible = flag;
						this.project.SetSystem(StringTable.Decoder.Get(58800), StringTable.Decoder.Get(52596));
					}
					else
					{
						// Fallback for any name that gets past both gates without matching an
						// inner test. Unlike the Get(17790)/Get(4546) gate, this level always
						// shows at least set B and writes key 58732 before saving.
						this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67938)]?.Visible = flag;
						this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66620)]?.Visible = flag;
						this.project.SetSystem(StringTable.Decoder.Get(58732), StringTable.Decoder.Get(52596));
					}
				}
				else
				{
					// Taken when Name holds Get(13138)'s or Get(13156)'s text after failing every
					// earlier test. It shows A, B and D, status Get(68102) with group Get(67094),
					// and the W columns.
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67916)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66566)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67938)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66620)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(67986)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66662)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68102)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67094)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68152)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66706)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68176)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66748)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68202)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68228)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68254)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68278)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68304)]?.Visible = flag;
					this.dgvDeviceStatus.Columns[StringTable.Decoder.Get(68328)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66792)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66836)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66880)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66922)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(66966)]?.Visible = flag;
					this.dgvDeviceInGroup.Columns[StringTable.Decoder.Get(67008)]?.Visible = flag;
					// The keys of A, B and D, then the three W keys, six keys in all.
					this.project.SetSystem(StringTable.Decoder.Get(58756), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58732), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58800), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58876), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58900), StringTable.Decoder.Get(52596));
					this.project.SetSystem(StringTable.Decoder.Get(58926), StringTable.Decoder.Get(52596));
				}
			}
			// Runs once after whichever branch ran, including the gate path that changed nothing.
			// If an earlier line throws, for example on a null Name or a missing column, Save is
			// not called during this call.
			this.project.Save();
		}
	}
}
