using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using CalleDor._5.Properties;
using MessageDialogs;
namespace Activation
{internal class ActivationForm:Form
{private System.ComponentModel.IContainer components;private CheckBox includeDetailsCheckBox
;private CheckBox includeAccountCheckBox;private Button okButton;private Button cancelButton;
private BackgroundWorker uploadWorker;private PictureBox progressPicture;private Label statusLabel;
private Timer timer;private int mode;[MethodImpl(MethodImplOptions.NoInlining)]protected override void Dispose(bool disposing)
{if(disposing&&components!=null)
{components.Dispose();}base.Dispose(disposing);}[MethodImpl(MethodImplOptions.NoInlining)]private void InitializeComponent()
{components=new System.ComponentModel.Container();ComponentResourceManager
 resources=new ComponentResourceManager(typeof(ActivationForm));includeDetailsCheckBox=new CheckBox();includeAccountCheckBox=new CheckBox
();okButton=new Button();
cancelButton=new Button();uploadWorker=new System.ComponentModel.BackgroundWorker();statusLabel
=new Label();progressPicture=new PictureBox();timer=new Timer(components);((System.ComponentModel.ISupportInitialize
)progressPicture).BeginInit();SuspendLayout();includeDetailsCheckBox.AutoSize=true;includeDetailsCheckBox.Location=new System.Drawing.Point(14,12);
includeDetailsCheckBox.Name=StringTable.StringTable.Get(288528);includeDetailsCheckBox.Size=new System.Drawing.Size
(151,17);includeDetailsCheckBox.TabIndex=0;includeDetailsCheckBox.Text=StringTable.StringTable.Get(288570);
includeDetailsCheckBox.UseVisualStyleBackColor=true;includeAccountCheckBox.AutoSize=true;includeAccountCheckBox.Location=new System.Drawing.Point
(14,35);includeAccountCheckBox.Name=StringTable.StringTable.Get(288616);includeAccountCheckBox.Size=new System.Drawing.Size
(103,17);includeAccountCheckBox.TabIndex=1;includeAccountCheckBox.Text=StringTable.StringTable.Get(288642);
includeAccountCheckBox.UseVisualStyleBackColor=true;okButton.Anchor=AnchorStyles.Bottom;okButton.Location
=new System.Drawing.Point(46,69);okButton.Name=StringTable.StringTable.Get(288672);
okButton.Size=new System.Drawing.Size(75,23);okButton.TabIndex=2;okButton.Text=StringTable.StringTable.Get(288690);
okButton.UseVisualStyleBackColor=true;okButton.Click+=new System.EventHandler(OnOkClick);cancelButton.Anchor
=AnchorStyles.Bottom;cancelButton.DialogResult=DialogResult.Cancel;cancelButton.Location=new System.Drawing.Point
(139,69);cancelButton.Name=StringTable.StringTable.Get(288706);cancelButton.Size=new System.Drawing.Size
(75,23);cancelButton.TabIndex=3;cancelButton.Text=StringTable.StringTable.Get(288724);
cancelButton.UseVisualStyleBackColor=true;uploadWorker.DoWork+=new System.ComponentModel.DoWorkEventHandler(OnDoWork);
uploadWorker.RunWorkerCompleted+=new System.ComponentModel.RunWorkerCompletedEventHandler(OnWorkCompleted);
statusLabel.AutoSize=true;statusLabel.Location=new System.Drawing.Point(87,47);statusLabel.Name=StringTable.StringTable.Get(288740);
statusLabel.Size=new System.Drawing.Size(91,13);statusLabel.TabIndex=5;statusLabel.Text=StringTable.StringTable.Get(288766);
statusLabel.Visible=false;progressPicture.Image=(Image)CalleDor._5.Properties.Resources.BitmapResource102();progressPicture.Location
=new System.Drawing.Point(68,26);progressPicture.Name=StringTable.StringTable.Get(288798);progressPicture.Size
=new System.Drawing.Size(128,15);progressPicture.SizeMode=PictureBoxSizeMode.AutoSize;progressPicture.TabIndex=4;progressPicture.TabStop=false;progressPicture.Visible=false;
AutoScaleDimensions=new System.Drawing.SizeF(7f,13f);AutoScaleMode=AutoScaleMode.None;BackColor=SystemColors.ControlLightLight;
ClientSize=new System.Drawing.Size(258,99);Controls.Add(statusLabel);Controls.Add(progressPicture);Controls.Add(cancelButton
);Controls.Add(okButton);Controls.Add(includeAccountCheckBox);Controls.Add(includeDetailsCheckBox);Font=new System.Drawing.Font(StringTable.StringTable.Get(288824),8.25f,
FontStyle.Bold,GraphicsUnit.Point,0);FormBorderStyle=FormBorderStyle.FixedToolWindow;Icon=(Icon)resources.GetObject(StringTable.StringTable.Get(288868));
Name=StringTable.StringTable.Get(288892);StartPosition=FormStartPosition.CenterScreen;Text=StringTable.StringTable.Get(288916);
((System.ComponentModel.ISupportInitialize)progressPicture).EndInit();ResumeLayout(false);PerformLayout();}[MethodImpl(MethodImplOptions.NoInlining)]
internal ActivationForm(int mode){components=null;this.mode=mode;InitializeComponent();}
/// <summary>
/// Returns the server reply decoded as ASCII, or null when anything in the save or upload throws;
/// the error is reported and the temporary file deletion is attempted on both paths, with delete
/// failures ignored.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]private string UploadImage(Image image,string serial,string
 mail,string checksum){System.Net.WebClient client; string url;byte[] response;
System.Exception error;string result;try
{client=new WebClient();string baseUrl=StringTable.StringTable.Get(288978);
 string query;
// Unregistered copies send a fixed query with no serial, mail or checksum.
if(!Options.AppEnvironment.IsRegistered())
{query=  StringTable.StringTable.Get(289110);}else
{string[] parts=new string[6];
parts[0]=StringTable.StringTable.Get(289126);parts[1]=serial;parts[2]=StringTable.StringTable.Get(289144);
parts[3]=mail;parts[4]=StringTable.StringTable.Get(289160);parts[5]=checksum;
// The six parts alternate fixed keys and values, so their order decides which value goes with
// which key.
query=string.Concat(parts);}url=baseUrl+query;image.Save(StringTable.StringTable.Get(289176),
 System.Drawing.Imaging.ImageFormat.Jpeg);
// The image is uploaded from the JPEG file saved just before, so the saved path and the uploaded
// path have to name the same file.
response=client.UploadFile(url,StringTable.StringTable.Get(289206));try
{File.Delete(StringTable.StringTable.Get(289236));}catch(System.Exception deleteError){error=deleteError;}
result=System.Text.Encoding.ASCII.GetString(response);}catch(System.Exception
 uploadError){error=uploadError;ErrorReporting.ErrorReporter.Report(error, StringTable.StringTable.Get(289266));try
{File.Delete(StringTable.StringTable.Get(289292));}catch(System.Exception deleteError){error=deleteError;}
// Unregistered copies outside mode 2 skip the options and start uploading at once in a non-modal
// window; every other case shows the options modally.
result=null;}return result;}[MethodImpl(MethodImplOptions.NoInlining)]internal static
 void ShowForMode(int mode){ActivationForm form=new ActivationForm(mode);bool startAtOnce= mode!=2&&!Options.
AppEnvironment.IsRegistered();if(!startAtOnce){form.ConfigureOptions();form.ShowDialog();}else{form.ShowProgress
();form.Show();form.StartWork();}}[MethodImpl(MethodImplOptions.NoInlining)]private void ConfigureOptions()
{bool condition= mode!=2 || !Options.AppEnvironment.IsRegistered();
// Registered in mode 2: both boxes stay, and the account box shows the registered mail.
if(!condition){includeAccountCheckBox.Text=  StringTable.StringTable.Get(289322)+CalleDor.@_.Mainf.instance.
GetRegisteredMail()+ StringTable.StringTable.Get(289350);}else{
// Unregistered in mode 2: only the details box stays, so the form shrinks.
condition= !(mode==2);if(!condition){this.Height=97;
includeAccountCheckBox.Hide();}else{condition=mode!=3 && mode != 4 &&
mode != 5  || !Options.AppEnvironment.IsRegistered();
// Registered in modes 3 to 5: the account box takes the details box's place and the details box is
// hidden.
if(!condition){includeAccountCheckBox.Text=

StringTable.StringTable.Get(289356)+CalleDor.@_.Mainf.instance.
GetRegisteredMail()+StringTable.StringTable.Get(289384);
includeAccountCheckBox.Location=includeDetailsCheckBox.Location;
includeDetailsCheckBox.Hide();this.Height=97;}}}}[MethodImpl(MethodImplOptions.NoInlining)]
private void ShowProgress(){includeAccountCheckBox.Hide();includeDetailsCheckBox.Hide();
okButton.Hide();cancelButton.Hide();
// Pumps messages so the progress view is drawn before the upload starts.
this.Height=97;statusLabel.Show();progressPicture.Show();System.Windows.Forms.Application.DoEvents();}[MethodImpl(MethodImplOptions.NoInlining)]
private void OnOkClick(object sender,System.EventArgs e){StartWork();}[MethodImpl(MethodImplOptions.NoInlining)]
internal void StartWork(){ShowProgress();uploadWorker.RunWorkerAsync();}[MethodImpl(MethodImplOptions.NoInlining
)]private void OnDoWork(object
 sender,DoWorkEventArgs e){bool includeAccount=  includeAccountCheckBox.Checked;
bool includeDetails=includeDetailsCheckBox.Checked;string serial=null;string mail=null;Image
 image;string checksum;
bool condition=!Options.AppEnvironment.IsRegistered();
if(!condition){serial=CalleDor.@_.Mainf.instance.GetRegisteredSerial();
mail=CalleDor.@_.Mainf.instance.GetRegisteredMail();}image=null;
// A mode outside 2 to 5 leaves the image null; the save in UploadImage then throws and the user
// gets the generic error.
condition=!(mode==2);if(!condition){image
=App.Forms.StatsPanel.Instance.RenderReport(includeDetails,includeAccount);}else
{condition=!(mode==3);if(!condition)
{image=Dashboard.Views.StatisticsPanel.Instance.RenderReport(includeAccount);
}else{condition=!(mode==4);if(!condition)
{image=CalleDor.@_.Mainf.instance.ChartView.RenderReport(includeAccount);}else
{condition=!(mode==5);if(!condition)
{image=CalleDor.@_.Mainf.instance.SessionView.RenderSnapshotImage(includeAccount);
}}}}checksum=RemoteChecksum.ChecksumBuilder.ComputeChecksum(serial);
e.Result=(object)UploadImage(image,serial,mail,checksum);}[MethodImpl(MethodImplOptions.NoInlining)]private void OnWorkCompleted(object sender
,RunWorkerCompletedEventArgs
 e){string response=(string)e.Result;bool linkCopied=false;bool rejected=false;
// A null reply falls through to the generic error.
string text;MessageForm messageForm;bool condition= ! (response==null);if(!condition)
{}else{condition=!response.ToLower().
Contains(StringTable.StringTable.Get(289390));if(!condition)
{response=Regex.Replace(response,Regex.Escape(StringTable.StringTable.Get(289398)),"",RegexOptions.IgnoreCase);
text=StringTable.StringTable.Get(289406)+response;text =  StringTable.StringTable.Get(289508)+  text+

StringTable.StringTable.Get(289522);text+=StringTable.StringTable.Get(289542);
// A second marker in the reply means the server rejected the upload, which gets its own message.
System.Windows.Forms.Clipboard.SetText(text);linkCopied=true;}else{condition= !response.ToLower().Contains(StringTable.StringTable.Get(289742));
// The dialog is hidden before any message and closed afterwards on every path.
if(!condition){rejected=true;}}}this.Hide();condition=!linkCopied;
if(!condition)
{messageForm=new MessageForm();messageForm.ShowDialog();}else{condition=
!rejected;if(!condition){System.Windows.Forms.MessageBox.Show(StringTable.StringTable.Get(289756), StringTable.StringTable.Get(289898),
MessageBoxButtons.OK,MessageBoxIcon.Hand);}else{System.Windows.Forms.MessageBox.Show(StringTable.StringTable.Get(289912),
StringTable.StringTable.Get(290046),MessageBoxButtons.OK,MessageBoxIcon.Hand);}}Close();}}}
