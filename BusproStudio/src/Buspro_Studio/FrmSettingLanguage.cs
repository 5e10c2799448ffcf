/*
 * A translucent, borderless overlay that, once shown, re-applies translated captions to the main
 * window's hosted UserMainControl panels and to the main window itself. It then closes itself one
 * timer tick later. A separate static routine creates named screen types by reflection and reads
 * the Text, HeaderText or ToolTipText of their control fields. Captions not yet in the in-memory
 * language list are inserted into the dbControlLanguage table with an empty Chinese column. Both
 * paths write failures to debug output instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;
using System.Reflection;
using System.Diagnostics;
using Squish;

namespace Buspro_Studio
{
    public partial class FrmSettingLanguage : Form
    {
        public FrmSettingLanguage()
        {
            InitializeComponent();
        }


        private void FrmSettingLanguage_SizeChanged(object sender, EventArgs e)
        {
            // Centres the label in the form. With the designer's 843x365 form and 302x40 label, it
            // lands at Left 270 and Top 162. The label's own SizeChanged also calls this, so
            // translated text of a new width is re-centred.
            lb1.Left = (this.Width - lb1.Width) / 2;
            lb1.Top = (this.Height - lb1.Height) / 2;
        }

        private void FrmSettingLanguage_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        private void FrmSettingLanguage_Shown(object sender, EventArgs e)
        {
            try
            {
                //加载所有窗体
                foreach (Form f in Application.OpenForms)
                {
                    // Forms are matched by Name, and each access casts to FrmMain. If a form with
                    // that name were another type, the cast yields null, the access throws, and
                    // the catch below handles it.
                    if (f.Name == "FrmMain")
                    {
                        //加载主窗体
                        for (int i = 0; i < (f as FrmMain).pnlMainControl.Controls.Count; i++)
                        {
                            if ((f as FrmMain).pnlMainControl.Controls[i] is UserMainControl)
                            {
                                // Each hosted panel has its captions translated before its
                                // SwichFunctionLanguage runs, and the main form itself is
                                // translated only after all of its panels.
                                LoadControlsText.DisplayTextToFormWhenFirstShow((f as FrmMain).pnlMainControl.Controls[i]);
                                ((f as FrmMain).pnlMainControl.Controls[i] as UserMainControl).SwichFunctionLanguage();
                            }
                        }
                        LoadControlsText.DisplayTextToFormWhenFirstShow(f);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop early, but the timer is still started afterwards, so
                // the overlay closes either way.
                Debug.WriteLine(ex.ToString());
            }

            // With the one-second interval, the overlay stays about a second after the translation
            // work on the UI thread has finished.
            timer1.Enabled = true;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Both bits are ORed onto the base style, so extended styles set by the base class
                // stay in place; the second bit is the one the inline comment describes.
                cp.ExStyle = cp.ExStyle | 0x02000000;
                cp.ExStyle = cp.ExStyle | 0x80;// 用于隐藏界面显示一个图标到任务栏
                return cp;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is disabled before Close so the tick cannot fire again while the form is
            // closing.
            timer1.Enabled = false;
            this.Close();
        }

        /// <summary>
        /// Returns false only when an exception reached the catch. Names that resolve to no type
        /// are skipped and still count as success.
        /// </summary>
        public static bool CheckAndLoadControlsNew()
        {
            string[] BusProAssmblyDirControlsName = new string[]{
             "UserAirQualitySensorCompensation",
            };

            string namepace = "Buspro_Studio";

            // Sets the global language to English for the rest of the run; nothing here restores
            // the previous value.
            ControlCommonCscont.LanguageID = (byte)eLanguage.English;

            bool isSuccess = true;
            string msg = "";
            HashSet<string> insertedTexts = new HashSet<string>();
            try
            {

                for (int i = 0; i < BusProAssmblyDirControlsName.Length; i++)
                {
                    string Assambly_name = namepace;
                    string className = BusProAssmblyDirControlsName[i].ToString();

                    msg = className;
                    Form frm = null;
                    UserControl userControl = null;
                    DataGridView dataGridView = null;
                    object cont = null;
                    // Type.GetType with a namespace-qualified name and no assembly name searches
                    // only the calling assembly and the core library, so an unknown name gives
                    // null and is skipped.
                    System.Type type = System.Type.GetType(Assambly_name + "." + className);

                    if (type != null)
                    {
                        // The type is classified by its direct base type's name. Anything that
                        // matches neither UserControl nor DataGridView is cast to Form, and if
                        // that cast fails the exception ends the whole scan.
                        if (type.BaseType.Name.Contains("UserControl"))
                        {
                            userControl = (UserControl)Activator.CreateInstance(type);
                            cont = userControl;
                        }
                        else if (type.BaseType.Name.Contains("DataGridView"))
                        {
                            dataGridView = (DataGridView)Activator.CreateInstance(type);
                            cont = dataGridView;
                        }
                        else
                        {
                            frm = (Form)Activator.CreateInstance(type);
                            cont = frm;
                        }

                        FieldInfo[] fieldInfos = null;

                        // Forms are scanned for both public and non-public instance fields, while
                        // user controls and grids are scanned for non-public instance fields only.
                        if (frm != null)
                            fieldInfos = frm.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                        else if (userControl != null)
                            fieldInfos = userControl.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance);

                        else if (dataGridView != null)
                            fieldInfos = dataGridView.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance);


                        if (fieldInfos != null)
                        {
                            foreach (FieldInfo info in fieldInfos)
                            {
                                // A field qualifies when its type's full name mentions the Windows
                                // Forms namespace or one of the two custom control libraries, or
                                // when its direct base type's full name mentions Windows Forms.
                                if (info.FieldType.FullName.Contains("System.Windows.Forms") || info.FieldType.FullName.Contains("NeoTabControlLibrary") || info.FieldType.FullName.Contains("myCustonForm.CusImagePanel") || (info.FieldType.BaseType != null && info.FieldType.BaseType.FullName.Contains("System.Windows.Forms")))
                                {
                                    string[] no_check_controls = new string[] { "NumericUpDown", "ToolStrip", "MaskedTextBox", "MenuStrip", "ToolStripDropDownButton", "PictureBox", "ImageList", "TextBox", "ComboBox", "List`1", "ImageCombo" };

                                    // Skipping compares the exact short type name, so a derived
                                    // control with a different name is still scanned.
                                    if (no_check_controls.Contains(info.FieldType.Name))
                                    {
                                    }
                                    else
                                    {
                                        PropertyInfo[] properties = info.FieldType.GetProperties();
                                        string strtxt = "";

                                        foreach (PropertyInfo proper in properties)
                                        {
                                            if (info.GetValue(cont) != null)
                                            {
                                                if (proper.GetValue(info.GetValue(cont), null) != null)
                                                {
                                                    // For each field, only the first of Text, HeaderText
                                                    // or ToolTipText with a non-null value is used,
                                                    // because the break below leaves the property loop.
                                                    if (proper.Name == "Text" || proper.Name == "HeaderText" || proper.Name == "ToolTipText")
                                                    {
                                                        strtxt = (string)proper.GetValue(info.GetValue(cont), null);
                                                        bool isadd = true;

                                                        // The comparison with the existing list ignores
                                                        // case, so "Save" is not inserted when "SAVE" is
                                                        // already present.
                                                        if (ControlCommonCscont.WholeTextsList.Where(P => P.English.ToLower() == strtxt.ToLower()).Count() > 0 || insertedTexts.Contains(strtxt.ToLower()))
                                                        {
                                                            isadd = false;
                                                        }

                                                        if (isadd)
                                                        {
                                                            if (strtxt != "" && strtxt.Trim() != "")
                                                            {
                                                                // Placeholder names, the single-letter marks, the
                                                                // time formats and numeric strings are never
                                                                // inserted.
                                                                if (!(strtxt == "toolStripLabel1" || strtxt == "statusStrip1" || strtxt == "C" || strtxt == "|" || ControlCommonFunction.IsNumeric(strtxt) || strtxt == "M" || strtxt == "S" || strtxt == "MM:SS" || strtxt == "HH:MM:SS" || strtxt.Contains("toolStripStatusLabel")))
                                                                {
                                                                    // Single quotes are doubled before being placed in
                                                                    // the literal, so a caption like Don't is stored
                                                                    // from 'Don''t'. TextLength records the caption's
                                                                    // character count.
                                                                    string sql = string.Format("insert into dbControlLanguage(TextLength,English,Chinese) values ({0},'{1}','{2}')", strtxt.Length, strtxt.Replace("'", "''"), "");

                                                                    DataModule.ExecuteSQLDatabase(sql);
                                                                    insertedTexts.Add(strtxt.ToLower());
                                                                }
                                                            }
                                                        }
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        ((IDisposable)cont).Dispose();
                    }
                }

            }
            catch (Exception e)
            {
                // Any exception ends the scan at that point, and captions inserted before it stay
                // in the table.
                Debug.WriteLine(e.ToString());
                isSuccess = false;
            }

            return isSuccess;
        }
    }


}
