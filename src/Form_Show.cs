/*
 * Runs a full-screen call display. A number entered in the text box is looked up in a database,
 * the name and service channel are shown and added at the top of a list, and the name is announced
 * by chaining Windows Media Player clips. Raw keyboard input first stores which keyboard pressed
 * Enter in key_port. The KeyUp handler then locks the text box and calls Speak(id), which queries
 * the name and passes it to Speak(fn, ln). That overload picks a channel slot by key_port and
 * starts TH_Speak or EN_Speak, whose last clip unlocks the text box; failure paths unlock it too.
 */
using RawInput_dll;
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Speak
{
    public partial class Form_Show: Form
    {
        /// <summary>
        /// Shared by the resize handler, which builds every pixel-sized font from this family.
        /// </summary>
        FontFamily fontFamily = new FontFamily("BrowalliaUPC");

        /// <summary>
        /// Raw keyboard listener made in the constructor; its KeyPressed handler is the only writer
        /// of key_port.
        /// </summary>
        private readonly RawInput input;

        /// <summary>
        /// Device source of the keyboard that last pressed Enter, matched against settings cb40 to
        /// cb49 in Speak(fn, ln); it stays empty until the first Enter arrives.
        /// </summary>
        private string key_port = "";

        #region ติดต่อ windows media play  ( wp )
        /// <summary>
        /// The players are recreated on each announcement, and the local handlers in TH_Speak and
        /// EN_Speak reach them through these fields.
        /// </summary>
        WMPLib.WindowsMediaPlayer wp1;
        WMPLib.WindowsMediaPlayer wp2;
        WMPLib.WindowsMediaPlayer wp3;
        WMPLib.WindowsMediaPlayer wp4;
        #endregion

        public Form_Show()
        {
            InitializeComponent();
            	
	// Colours from the settings replace the ones set in InitializeComponent.
	groupBox1.BackColor=Properties.Settings.Default.color_bg;
	groupBox3.ForeColor=Properties.Settings.Default.color_ft;
	groupBox4.ForeColor=Properties.Settings.Default.color_ft;
	groupBox5.ForeColor=Properties.Settings.Default.color_ft;
	label1.ForeColor=Properties.Settings.Default.color_ft;
	label2.ForeColor=Properties.Settings.Default.color_ft;
	label3.ForeColor=Properties.Settings.Default.color_ft;
	
	#region resize
	// Picks font sizes, header height and column widths by width tier. Example: Width 1366 falls
	// in the below-1600 tier, with 120 px labels, 40 px rows and header height 250. For a list
	// 1588 wide, integer division gives 1588/100*20 = 300 for the first column.
	this.SizeChanged += (s, e ) =>
	{
		
	if(Width<1024){
		label2.Font=new System.Drawing.Font(fontFamily, 100, FontStyle.Regular, GraphicsUnit.Pixel);label3.Font=new System.Drawing.Font(fontFamily, 60, FontStyle.Regular, GraphicsUnit.Pixel);listView1.Font=new System.Drawing.Font(fontFamily, 16, FontStyle.Regular, GraphicsUnit.Pixel);groupBox2.Height=250;listView1.Columns[0].Width=listView1.Width/100*20;listView1.Columns[1].Width=listView1.Width/100*45;listView1.Columns[2].Width=listView1.Width/100*20;listView1.Columns[3].Width=listView1.Width/100*19;
	}
	
	else if(Width<1152){
		label2.Font=new System.Drawing.Font(fontFamily, 100, FontStyle.Regular, GraphicsUnit.Pixel);label3.Font=new System.Drawing.Font(fontFamily, 100, FontStyle.Regular, GraphicsUnit.Pixel);listView1.Font=new System.Drawing.Font(fontFamily, 18, FontStyle.Regular, GraphicsUnit.Pixel);groupBox2.Height=250;listView1.Columns[0].Width=listView1.Width/100*20;listView1.Columns[1].Width=listView1.Width/100*45;listView1.Columns[2].Width=listView1.Width/100*20;listView1.Columns[3].Width=listView1.Width/100*19;
	}
	
	else if(Width<1280){
		label2.Font=new System.Drawing.Font(fontFamily, 100, FontStyle.Regular, GraphicsUnit.Pixel);label3.Font=new System.Drawing.Font(fontFamily, 100, FontStyle.Regular, GraphicsUnit.Pixel);listView1.Font=new System.Drawing.Font(fontFamily, 20, FontStyle.Regular, GraphicsUnit.Pixel);groupBox2.Height=250;listView1.Columns[0].Width=listView1.Width/100*20;listView1.Columns[1].Width=listView1.Width/100*45;listView1.Columns[2].Width=listView1.Width/100*20;listView1.Columns[3].Width=listView1.Width/100*19;
	}
	
	else if(Width<1360){
		label2.Font=new System.Drawing.Font(fontFamily, 100, FontStyle.Regular, GraphicsUnit.Pixel);label3.Font=new System.Drawing.Font(fontFamily, 100, FontStyle.Regular, GraphicsUnit.Pixel);listView1.Font=new System.Drawing.Font(fontFamily, 30, FontStyle.Regular, GraphicsUnit.Pixel);groupBox2.Height=250;listView1.Columns[0].Width=listView1.Width/100*20;listView1.Columns[1].Width=listView1.Width/100*45;listView1.Columns[2].Width=listView1.Width/100*20;listView1.Columns[3].Width=listView1.Width/100*19;
	}
	
	else if(Width<1600){
		label2.Font=new System.Drawing.Font(fontFamily, 120, FontStyle.Regular, GraphicsUnit.Pixel);label3.Font=new System.Drawing.Font(fontFamily, 120, FontStyle.Regular, GraphicsUnit.Pixel);listView1.Font=new System.Drawing.Font(fontFamily, 40, FontStyle.Regular, GraphicsUnit.Pixel);groupBox2.Height=250;listView1.Columns[0].Width=listView1.Width/100*20;listView1.Columns[1].Width=listView1.Width/100*45;listView1.Columns[2].Width=listView1.Width/100*20;listView1.Columns[3].Width=listView1.Width/100*19;
	}
	
	else if(Width<1680){
		label2.Font=new System.Drawing.Font(fontFamily, 150, FontStyle.Regular, GraphicsUnit.Pixel);label3.Font=new System.Drawing.Font(fontFamily, 130, FontStyle.Regular, GraphicsUnit.Pixel);listView1.Font=new System.Drawing.Font(fontFamily, 50, FontStyle.Regular, GraphicsUnit.Pixel);groupBox2.Height=300;listView1.Columns[0].Width=listView1.Width/100*20;listView1.Columns[1].Width=listView1.Width/100*45;listView1.Columns[2].Width=listView1.Width/100*20;listView1.Columns[3].Width=listView1.Width/100*19;
	}
	
	else if(Width<1920){
		label2.Font=new System.Drawing.Font(fontFamily, 180, FontStyle.Regular, GraphicsUnit.Pixel);label3.Font=new System.Drawing.Font(fontFamily, 150, FontStyle.Regular, GraphicsUnit.Pixel);listView1.Font=new System.Drawing.Font(fontFamily, 50, FontStyle.Regular, GraphicsUnit.Pixel);groupBox2.Height=300;listView1.Columns[0].Width=listView1.Width/100*20;listView1.Columns[1].Width=listView1.Width/100*45;listView1.Columns[2].Width=listView1.Width/100*20;listView1.Columns[3].Width=listView1.Width/100*19;
	}
	
	else {
		label2.Font=new System.Drawing.Font(fontFamily, 160, FontStyle.Regular, GraphicsUnit.Pixel);label3.Font=new System.Drawing.Font(fontFamily, 200, FontStyle.Regular, GraphicsUnit.Pixel);listView1.Font=new System.Drawing.Font(fontFamily, 60, FontStyle.Regular, GraphicsUnit.Pixel);groupBox2.Height=350;listView1.Columns[0].Width=listView1.Width/100*15;listView1.Columns[1].Width=listView1.Width/100*45;listView1.Columns[2].Width=listView1.Width/100*20;listView1.Columns[3].Width=listView1.Width/100*19;
	}
	
	};

	// Details view is needed for the four columns below; the resize handler and each inserted row
	// both assume exactly four.
	listView1.View = View.Details;
	listView1.GridLines = true;
	listView1.FullRowSelect = true;
	// Starting widths come from the list's size when the form is built; the resize handler
	// replaces them.
	listView1.Columns.Add("HN/ID/Queue", listView1.Width / 100 * 15, HorizontalAlignment.Left);
	listView1.Columns.Add("ชื่อ - นามสกุล", listView1.Width / 100 * 45, HorizontalAlignment.Left);
	listView1.Columns.Add("ช่องรับบริการ", listView1.Width / 100 * 25, HorizontalAlignment.Center);
	listView1.Columns.Add("เวลา", listView1.Width / 100 * 19, HorizontalAlignment.Center);

	// KeyPreview lets Escape reach the form even while the text box has focus.
	KeyPreview = true;
	this.KeyDown += (s, e ) =>
	{
		if(e.KeyCode == Keys.Escape){
			Close();
		}
	};
	#endregion
	#region datetime timer
	// Set once here so the label is current before the timer's first tick, one second later.
	label1.Text = System.DateTime.Now.ToLongDateString() + " เวลา " + System.DateTime.Now.ToLongTimeString() ;
	Timer timer = new Timer(); timer.Interval = (1000); timer.Start();
	timer.Tick += (s, e ) =>  {
	label1.Text = System.DateTime.Now.ToLongDateString() + " เวลา " + System.DateTime.Now.ToLongTimeString() ;
	};
	#endregion
	#region  ตรวจสอบ ชมม.ห้อง ที่ถูกกด ด้วยการดัก event 13 ? enter
	// Raw input is registered against the text box's window handle, and each event reports the
	// source device.
	input = new RawInput(textBox1.Handle);
	input.KeyPressed+= (s, e ) =>  {
		var vkey = e.KeyPressEvent.VKey;
		var keyboard = e.KeyPressEvent.Source;
		// The source of Enter is saved here so that Speak can tell which keyboard sent the number.
		// This raw input event has to arrive before the KeyUp handler reads key_port.
		if (vkey == (int)Keys.Enter){
			key_port = keyboard;
		}
	};
	#endregion
	#region ตรวจสอบ vstdate oq
	// The call order is significant. Speak runs before the row is built, so the row picks up the
	// name and channel it wrote into label3 and label2, or the not-found text. Empty text is
	// ignored, and since the box is cleared at the end and stays read-only during playback,
	// another Enter does nothing until it is unlocked.
	textBox1.KeyUp += (s, e ) => {
	    if (e.KeyCode == Keys.Enter && textBox1.Text != "")
		{
		    label2.Text = "- -";
		    label3.Text = "- - -";
		    textBox1.ReadOnly = true;
		    Speak(textBox1.Text);
		    // สร้าง ListViewItem พร้อมค่าที่ต้องการ (ค่าทั้งหมดต้องเป็น string)
		    listView1.Items.Insert(0, new ListViewItem (new[] { textBox1.Text, label3.Text, label2.Text, System.DateTime.Now.ToLongTimeString() }));
		    // A row inserted at index 0 moves every older row by one, so all rows are restriped.
		    // Example: the old row 0 becomes row 1 and switches to color_tb_r2.
		    for (var i = 0; i < listView1.Items.Count;i ++ )
		    {
		    if(i%2 == 0) listView1.Items[i].BackColor = Properties.Settings.Default.color_tb_r1;
		    else listView1.Items[i].BackColor = Properties.Settings.Default.color_tb_r2;
		    listView1.Items[i].ForeColor = Properties.Settings.Default.color_tb_ft;
		    }
		    textBox1.Clear();
		    textBox1.Select();
		}
	};
	#endregion
	
	cs_lvhc.colorListViewHeader(listView1,
	Properties.Settings.Default.color_tb_h0,
	Properties.Settings.Default.color_tb_ft);
	
        }

        /// <summary>
        /// Looks up the name for a typed number, shows it and hands it to the announcing overload.
        /// Every failure leaves the text box unlocked with a message in label3.
        /// </summary>
        private void Speak(string id)
        {
	try{
	
	// Only digits pass, so the id placed in the query below is a plain number; anything else is
	// reported as not found without a query.
	if(!Regex.IsMatch(id, "^[0-9]+$")){
	textBox1.ReadOnly = false;
	label3.Text = "ไม่พบข้อมูล...";
	return;
	}
	
	#region sql from windows
	// The "u" pattern starts with yyyy-MM-dd, so the first 10 characters are the date alone, which
	// is compared with vstdate.
	string date = string.Format("{0:u}", DateTime.Now).Substring(0, 10);
	string sql = "";
	// In queue mode the id is a queue number: the subquery finds today's hn in ovst with that
	// oqueue, and the name is read from the configured table. Otherwise the id is matched directly
	// as the hn.
	if(Properties.Settings.Default.Setting_queue){
	sql = "SELECT "+ Properties.Settings.Default.Setting_column_fname +", "+ Properties.Settings.Default.Setting_column_lname +" FROM "+ Properties.Settings.Default.Setting_table +" WHERE "+ Properties.Settings.Default.Setting_column_hn +"=(SELECT hn FROM ovst WHERE vstdate='"+ date +"' AND oqueue="+ id +")";
	}
	 else
	{
	sql = "SELECT "+ Properties.Settings.Default.Setting_column_fname +", "+ Properties.Settings.Default.Setting_column_lname +" FROM "+ Properties.Settings.Default.Setting_table +" WHERE "+ Properties.Settings.Default.Setting_column_hn +"="+ id +"";
	}
	#endregion    sql
	
	DataTable dt = new DataTable();
    // The connection string must be set before either query call.
    cs_con.constr= Properties.Settings.Default.Setting_constr;
	// Setting_SQL picks the query helper. Any value other than 0 or 1 leaves dt empty, so Rows[0]
	// fails and the number shows as not found.
	if(Properties.Settings.Default.Setting_SQL==0){
	dt=cs_con.getDT(sql);}
	else if(Properties.Settings.Default.Setting_SQL==1){
	dt=cs_con.getDT2(sql);}

	// When there is no matching row, the exception is caught below and shown as not found; any
	// other error, such as a failed connection, shows its own message.
	string fn = dt.Rows[0][0].ToString();
	string ln = dt.Rows[0][1].ToString();
	
	label3.Text = fn +" "+ ln;
	// label3 already holds the name at this point, even if no keyboard slot matches later.
	Speak(fn, ln);} 
	catch (Exception ex){
	textBox1.ReadOnly = false;
	label3.Text = ex is IndexOutOfRangeException ? "ไม่พบข้อมูล..." : ex.Message;
	}
        }

        /// <summary>
        /// Maps key_port to one of ten slots. For slot n, cb5n is the channel text, cb3n the
        /// English channel clip, and cb1n and cb2n the Thai clips. The slots are tried from cb41 to
        /// cb49 and then cb40; the first match wins, so a source listed twice always uses the
        /// earlier slot.
        /// </summary>
        private void Speak(string fn, string ln) 
        {
	#region speak
	if (Properties.Settings.Default.cb41 == key_port) {
	label2.Text = Properties.Settings.Default.cb51;
	// The pattern matches when the first name holds any ASCII letter, so "John" goes to EN_Speak
	// and a name with no Latin letters goes to TH_Speak.
	if(Regex.IsMatch(fn, ".*?[a-zA-Z].*?" )==true) {EN_Speak(fn, ln , Properties.Settings.Default.cb31);} else {TH_Speak(fn, ln , Properties.Settings.Default.cb11 , Properties.Settings.Default.cb21);}
	}
	else if (Properties.Settings.Default.cb42 == key_port) {
	label2.Text = Properties.Settings.Default.cb52;
	if(Regex.IsMatch(fn, ".*?[a-zA-Z].*?" )==true) {EN_Speak(fn, ln , Properties.Settings.Default.cb32);} else {TH_Speak(fn, ln , Properties.Settings.Default.cb12 , Properties.Settings.Default.cb22);}
	}
	else if (Properties.Settings.Default.cb43 == key_port) {
	label2.Text = Properties.Settings.Default.cb53;
	if(Regex.IsMatch(fn, ".*?[a-zA-Z].*?" )==true) {EN_Speak(fn, ln , Properties.Settings.Default.cb33);} else {TH_Speak(fn, ln , Properties.Settings.Default.cb13 , Properties.Settings.Default.cb23);}
	}
	else if (Properties.Settings.Default.cb44 == key_port) {
	label2.Text = Properties.Settings.Default.cb54;
	if(Regex.IsMatch(fn, ".*?[a-zA-Z].*?" )==true) {EN_Speak(fn, ln , Properties.Settings.Default.cb34);} else {TH_Speak(fn, ln , Properties.Settings.Default.cb14 , Properties.Settings.Default.cb24);}
	}
	else if (Properties.Settings.Default.cb45 == key_port) {
	label2.Text = Properties.Settings.Default.cb55;
	if(Regex.IsMatch(fn, ".*?[a-zA-Z].*?" )==true) {EN_Speak(fn, ln , Properties.Settings.Default.cb35);} else {TH_Speak(fn, ln , Properties.Settings.Default.cb15 , Properties.Settings.Default.cb25);}
	}
	else if (Properties.Settings.Default.cb46 == key_port) {
	label2.Text = Properties.Settings.Default.cb56;
	if(Regex.IsMatch(fn, ".*?[a-zA-Z].*?" )==true) {EN_Speak(fn, ln , Properties.Settings.Default.cb36);} else {TH_Speak(fn, ln , Properties.Settings.Default.cb16 , Properties.Settings.Default.cb26);}
	}
	else if (Properties.Settings.Default.cb47 == key_port) {
	label2.Text = Properties.Settings.Default.cb57;
	if(Regex.IsMatch(fn, ".*?[a-zA-Z].*?" )==true) {EN_Speak(fn, ln , Properties.Settings.Default.cb37);} else {TH_Speak(fn, ln , Properties.Settings.Default.cb17 , Properties.Settings.Default.cb27);}
	}
	else if (Properties.Settings.Default.cb48 == key_port) {
	label2.Text = Properties.Settings.Default.cb58;
	if(Regex.IsMatch(fn, ".*?[a-zA-Z].*?" )==true) {EN_Speak(fn, ln , Properties.Settings.Default.cb38);} else {TH_Speak(fn, ln , Properties.Settings.Default.cb18 , Properties.Settings.Default.cb28);}
	}
	else if (Properties.Settings.Default.cb49 == key_port) {
	label2.Text = Properties.Settings.Default.cb59;
	if(Regex.IsMatch(fn, ".*?[a-zA-Z].*?" )==true) {EN_Speak(fn, ln , Properties.Settings.Default.cb39);} else {TH_Speak(fn, ln , Properties.Settings.Default.cb19 , Properties.Settings.Default.cb29);}
	}
	else if (Properties.Settings.Default.cb40 == key_port) {
	label2.Text = Properties.Settings.Default.cb50;
	if(Regex.IsMatch(fn, ".*?[a-zA-Z].*?" )==true) {EN_Speak(fn, ln , Properties.Settings.Default.cb30);} else {TH_Speak(fn, ln , Properties.Settings.Default.cb10 , Properties.Settings.Default.cb20);}
	}
	else {
	// No slot matches this keyboard, so nothing is played; the box is unlocked here because no
	// clip chain will do it.
	textBox1.ReadOnly = false;
	label2.Text = "- -";
	}
	#endregion
        }

        /// <summary>
        /// Plays four clips in turn: the intro clip s1, the first name, the last name, then the
        /// channel clip s2. Each player starts the next one from its own handler.
        /// </summary>
        public void TH_Speak(string fn, string ln, string s1, string s2 ) {	

	string pv = Properties.Settings.Default.Setting_part;

	wp1 = new WMPLib.WindowsMediaPlayer();
	// Setting URL starts playback here under the player's default autoStart; s1 is appended to the
	// base path with no separator added.
	wp1.URL = pv+s1;
	wp1.PlayStateChange += (new WMPLib._WMPOCXEvents_PlayStateChangeEventHandler(wp1_PlayStateChange));
	wp1.MediaError += (o) => wp1_PlayStateChange(8);

	wp2 = new WMPLib.WindowsMediaPlayer();
	wp2.PlayStateChange += (new WMPLib._WMPOCXEvents_PlayStateChangeEventHandler(wp2_PlayStateChange));
	wp2.MediaError += (o) => wp2_PlayStateChange(8);

	wp3 = new WMPLib.WindowsMediaPlayer();
	wp3.PlayStateChange += (new WMPLib._WMPOCXEvents_PlayStateChangeEventHandler(wp3_PlayStateChange));
	wp3.MediaError += (o) => wp3_PlayStateChange(8);

	wp4 = new WMPLib.WindowsMediaPlayer();
	wp4.PlayStateChange += (new WMPLib._WMPOCXEvents_PlayStateChangeEventHandler(wp4_PlayStateChange));
	wp4.MediaError += (o) => wp4_PlayStateChange(8);
			
	// A play state of 8 means media ended in Windows Media Player; each handler closes its own
	// player and starts the next one, chaining the clips in order. A media error, such as a
	// missing clip file, is handled as an end, so the chain goes on.
	void wp1_PlayStateChange(int s)
	{
	if( s == 8) { wp1.close(); 
			// The rate is set before the URL so the name clip plays at 1.25 speed from its start.
			wp2.settings.rate = 1.25;
			wp2.URL = Properties.Settings.Default.Setting_part+"/"+fn+".mp3";
			}
	}

	void wp2_PlayStateChange(int s)
	{
	if( s == 8) { wp2.close(); 
			wp3.settings.rate = 1.25;
			wp3.URL = Properties.Settings.Default.Setting_part+"/"+ln+".mp3";
			}
	}

	void wp3_PlayStateChange(int s)
	{
	if( s == 8) { wp3.close(); 
			wp4.settings.rate = 1.1;
			// Channel clips are read from a channel folder under the base path, named by s2.
			wp4.URL = Properties.Settings.Default.Setting_part+"\\channel/"+s2+".mp3";
			}
	}

	void wp4_PlayStateChange(int s)
	{
	// The end of the last clip is the only place on this path that unlocks the text box and
	// returns focus for the next number.
	if( s == 8) { 
	wp4.close();
	textBox1.ReadOnly = false;
	textBox1.Select();
	}
	}
	}

	/// <summary>
	/// Same chain as TH_Speak without the intro clip: first name, last name, then channel clip s2.
	/// Only wp2, wp3 and wp4 are recreated.
	/// </summary>
	public void EN_Speak(string fn, string ln, string s2) {		

	string pv = Properties.Settings.Default.Setting_part;

	wp2 = new WMPLib.WindowsMediaPlayer();
	wp2.PlayStateChange += (new WMPLib._WMPOCXEvents_PlayStateChangeEventHandler(wp2_PlayStateChange));
	wp2.MediaError += (o) => wp2_PlayStateChange(8);

	wp3 = new WMPLib.WindowsMediaPlayer();
	wp3.PlayStateChange += (new WMPLib._WMPOCXEvents_PlayStateChangeEventHandler(wp3_PlayStateChange));
	wp3.MediaError += (o) => wp3_PlayStateChange(8);

	wp4 = new WMPLib.WindowsMediaPlayer();
	wp4.PlayStateChange += (new WMPLib._WMPOCXEvents_PlayStateChangeEventHandler(wp4_PlayStateChange));
	wp4.MediaError += (o) => wp4_PlayStateChange(8);

	// Starts the chain; the first-name clip plays at the player's default rate because no rate is
	// set for wp2.
	wp2.URL = pv+"/"+fn+".mp3";
			

	void wp2_PlayStateChange(int s)
	{
	if( s == 8) { wp2.close(); 
			// Here the last name plays at normal speed, unlike the 1.25 used for Thai names.
			wp3.settings.rate = 1.0;
			wp3.URL = Properties.Settings.Default.Setting_part+"/"+ln+".mp3";
			}
	}

	void wp3_PlayStateChange(int s)
	{
	if( s == 8) { wp3.close(); 
			wp4.settings.rate = 1.1;
			wp4.URL = Properties.Settings.Default.Setting_part+"\\channel/"+s2+".mp3";
			}
	}

	void wp4_PlayStateChange(int s)
	{
	// As in TH_Speak, finishing the channel clip or failing it unlocks and refocuses the text box.
	if( s == 8) { 
	wp4.close();
	textBox1.ReadOnly = false;
	textBox1.Select();
	}
	}
	}
    
   }
}
