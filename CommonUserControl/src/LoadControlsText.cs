/*
 * Loads the interface text table and the language list from the database into shared lists on
 * ControlCommonCscont, then translates a form when it is first shown by matching each control's
 * current text against those rows. DisplayTextToFormWhenFirstShow is the entry point. It calls
 * GetTextbyText, which translates the form's own Text, walks its instance fields by reflection,
 * steps one level into user-control fields and hands each field to GetPropertieList.
 * GetPropertieList rewrites the Text, HeaderText and ToolTipText properties of matching controls
 * and recurses into BaseDataGirdViewControl fields. LoadControlLanguageFromDatabase must run
 * first, and ControlCommonCscont.LanguageID (0 English, 1 Chinese) picks the target language.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Data;
using System.Windows.Forms;



namespace CommonUserControl
{
    /// <summary>
    /// One row of the language list; CurrentDisplay picks the column that matches the active
    /// language.
    /// </summary>
    public class LanguageTable
    {
        /// <summary>
        /// 语言ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 英文名字
        /// </summary>
        public string English { get; set; }
        /// <summary>
        /// 中文名字
        /// </summary>
        public string Chinese { get; set; }
        /// <summary>
        /// 根据目前语言获取语言名字
        /// </summary>
        public string CurrentDisplay
        {
            get
            {
                // Any LanguageID other than 0 or 1 leaves the name empty.
                string strName = "";
                if (ControlCommonCscont.LanguageID == 0) strName = this.English;
                else if (ControlCommonCscont.LanguageID == 1) strName = this.Chinese;
                // When ControlCommonCscont.isJALRITRO is set, every occurrence of one fixed word
                // in the chosen name is replaced by another before it is returned.
                if (ControlCommonCscont.isJALRITRO)
                {
                    strName=strName.Replace( "RENVETO","JALRITRO");
                }
                
                return strName;
            }
        }

        /// <summary>
        /// 判断名字是否相等
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public bool IsEquals(string strName)
        {
            // Exact, case-sensitive comparison against either column, so a name can be checked
            // without knowing which language it is in.
            if (strName == this.English || strName == this.Chinese) return true;
            else return false;
        }

    }
    /// <summary>
    /// 加载文字
    /// </summary>
    public class LoadControlsText
    {
        /// <summary>
        /// 从数据加载语言列表
        /// </summary>
        public static void LoadControlLanguageFromDatabase()
        {
            // The list is replaced with an empty one before the query, so a failed load leaves it
            // empty rather than null or stale; translation then still runs but finds no matches.
            ControlCommonCscont.WholeTextsList = new List<FormDisplayTextList>();
            try
            {
                // Rows come back ordered by TextIndex, so when several rows match a text, the
                // FirstOrDefault lookups below pick the one with the lowest TextIndex.
                string sql = string.Format("select * from dbControlLanguage order by TextIndex");

                DataSet ds = DataModule.SearchResultsSQLDB(sql);
                // Only the first table of the result is converted.
                ControlCommonCscont.WholeTextsList = DataTableHelper.ToDataList<FormDisplayTextList>(ds.Tables[0]);

            }
            catch (Exception ex)
            {
                // Failures are only written to the debug output; the caller gets no error.
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 从数据加载语言列表数据库
        /// </summary>
        public static void LoadLanguageListFormDatabase()
        {
            // Unlike the text list, myLanguageList is not reset first, so a failed query leaves
            // whatever it held before.
            try
            {
                string sql = string.Format("select * from dbLanguage order by ID");

                DataSet ds = DataModule.SearchResultsSQLDB(sql);
                ControlCommonCscont.myLanguageList = DataTableHelper.ToDataList<LanguageTable>(ds.Tables[0]);

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }



        /// <summary>
        /// 从数据表中加加载文字
        /// </summary>
        [Serializable()]
        public class  FormDisplayTextList
        {
            /// <summary>
            /// TextIndex orders the rows in the load query; English and Chinese hold the two forms
            /// that a control text is matched against.
            /// </summary>
            public int TextIndex { get; set; }
            public int TextLength { get; set; }
            public string English { get; set; }
            public string Chinese { get; set; }
            public FormDisplayTextList()
            {
            }
        }




        /// <summary>
        /// 通过text得到显示文字
        /// </summary>
        /// <param name="sForm"></param>
        private static void GetTextbyText(Control sForm)
        {
            // One try covers the whole walk, so an exception from any field ends translation of
            // the remaining fields of this control.
            try
            {
                // Blank or whitespace-only Text is left alone; otherwise it is looked up in either
                // language ignoring case, so a form already in the other language is switched
                // over.
                if (sForm.Text != null && sForm.Text.Trim() != "")
                {
                    FormDisplayTextList myTextList = ControlCommonCscont.WholeTextsList.Where(P => string.Equals(P.English, sForm.Text, StringComparison.CurrentCultureIgnoreCase) || (string.Equals(P.Chinese, sForm.Text, StringComparison.CurrentCultureIgnoreCase))).FirstOrDefault();
                    if (myTextList != null)
                    {
                        // If no row matches, or LanguageID is neither 0 nor 1, Text stays as it
                        // was.
                        if (ControlCommonCscont.LanguageID == 0) sForm.Text = myTextList.English;
                        else if (ControlCommonCscont.LanguageID == 1) sForm.Text = myTextList.Chinese;
                    }
                }


                // Public and private instance fields are read, which reaches the designer's
                // control fields; private fields declared in base classes are not returned.
                FieldInfo[] field2 = sForm.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field2 != null)
                {
                    foreach (var item in field2)
                    {
                        // Null fields are skipped.
                        if (item.GetValue(sForm) == null)
                        { }
                        else
                        {
                            // A field whose type's immediate base type name contains UserControl
                            // or one of the listed namespace strings is treated as a nested user
                            // control, and its own fields are walked one level down instead. A
                            // control two inheritance steps below UserControl falls through to
                            // GetPropertieList instead.
                            if (item.FieldType.BaseType != null && ((item.FieldType.BaseType.FullName.Contains("System.Windows.Forms.UserControl")) || (item.FieldType.BaseType.FullName.Contains("Buspro_Studio.CustomUserControl")) || (item.FieldType.BaseType.FullName.Contains("LinkGateWay.CustomUserControl"))
                                || (item.FieldType.BaseType.FullName.Contains("CommonUserControl.CustomUserControl"))))
                            {
                                // The cast expects a UserControl; any exception here is caught
                                // below and ends the walk.
                                UserControl myUserControl = (UserControl)item.GetValue(sForm);
                                FieldInfo[] field3 = myUserControl.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

                                foreach (var item2 in field3)
                                {
                                    if (item2.GetValue(myUserControl) == null)
                                    { }
                                    else
                                    {
                                        GetPropertieList(item2, myUserControl);
                                    }
                                }
                            }
                            else
                            {
                                // Any other non-null field is translated directly.
                                GetPropertieList(item, sForm);
                            }
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }



        /// <summary>
        /// Translates one field of a control. It filters by the field's type name, then either
        /// rewrites the field's text properties or recurses into a data grid control; sForm is the
        /// control that owns the field, so the field's value can be read from it.
        /// </summary>
        private static void GetPropertieList(FieldInfo feid, Control sForm)
        {
            try
            {
                if (feid != null)
                {
                    #region 文件夹中的是需要多语言替换的
                    // Only field types whose full name contains one of these namespace strings are
                    // considered here; all others fall through to the data grid check at the end.
                    if (feid.FieldType.FullName.Contains("System.Windows.Forms") ||
                           feid.FieldType.FullName.Contains("NeoTabControlLibrary") ||
                           feid.FieldType.FullName.Contains("myCustonForm.CusImagePanel") ||
                           feid.FieldType.FullName.Contains("Buspro_Studio") ||
                            feid.FieldType.FullName.Contains("LinkGateWay") ||
                            feid.FieldType.FullName.Contains("CommonUserControl"))
                    {
                        //修改datagridView
                        if (feid.FieldType.FullName.Contains("CommonUserControl.BaseDataGirdViewControl") || feid.FieldType.BaseType.FullName.Contains("CommonUserControl.BaseDataGirdViewControl"))
                        {
                            // A BaseDataGirdViewControl field, declared as that type or a direct
                            // subclass, is not translated itself; every non-null field inside it
                            // is passed back to this method, so nested grids are handled
                            // recursively.
                            BaseDataGirdViewControl myUserControl1 = (BaseDataGirdViewControl)feid.GetValue(sForm);
                            FieldInfo[] field3 = myUserControl1.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                            foreach (var item2 in field3)
                            {
                                if (item2.GetValue(myUserControl1) == null)
                                { }
                                else
                                {
                                    GetPropertieList(item2, myUserControl1);
                                }
                            }

                        }
                        else if (feid.FieldType.Name != "NumericUpDown" &&
                        feid.FieldType.Name != "ToolStrip" &&
                        feid.FieldType.Name != "MaskedTextBox" &&
                        feid.FieldType.Name != "MenuStrip" &&
                        feid.FieldType.Name != "ToolStripDropDownButton" &&
                        feid.FieldType.Name != "PictureBox" &&
                        feid.FieldType.Name != "ImageList" &&
                        feid.FieldType.Name != "TextBox" &&
                        feid.FieldType.Name != "ComboBox" &&
                        feid.FieldType.Name != "List`1"
                          && feid.FieldType.Name != "UserStringComboBox")
                        {

                            // Types in the exclusion list above, matched by short type name, are
                            // never rewritten, so values in text boxes, combo boxes and numeric
                            // fields survive. Properties come from the declared field type, not
                            // the runtime type.
                            PropertyInfo[] property1 = feid.FieldType.GetProperties();          //先看控件的本身
                            foreach (var item in property1)
                            {
                                // Only Text, HeaderText and ToolTipText are translated; a null or
                                // blank value is skipped.
                                if (item.Name == "Text" || item.Name == "HeaderText" || item.Name == "ToolTipText")
                                {
                                    if (item.GetValue(feid.GetValue(sForm), null) == null)
                                    { }
                                    else
                                    {
                                        string strText = item.GetValue(feid.GetValue(sForm), null).ToString();

                                        if (strText.Trim() != "")
                                        {
                                            // First tries an exact match in either language,
                                            // ignoring case.
                                            FormDisplayTextList myTextList = ControlCommonCscont.WholeTextsList.Where(P => string.Equals(P.English, strText, StringComparison.CurrentCultureIgnoreCase) ||
                                                    (string.Equals(P.Chinese, strText, StringComparison.CurrentCultureIgnoreCase))).FirstOrDefault();
                                            // Failing that, tries a case-sensitive match that
                                            // differs only by a trailing colon on either side,
                                            // plus an English entry with a space before its colon.
                                            if (myTextList == null) myTextList = ControlCommonCscont.WholeTextsList.Where(P => (P.Chinese + ":" == strText) 
                                                || (P.Chinese == strText + ":") || (P.English + ":" == strText)
                                                || (P.English == strText + ":") || P.English == strText + " :").FirstOrDefault();
                                            if (myTextList != null)
                                            {
                                                if (ControlCommonCscont.LanguageID == 0)
                                                {
                                                    // If the current text already contains the English
                                                    // entry, nothing is written, so translating the same
                                                    // form twice in English changes nothing more.
                                                    if (!strText.Contains(myTextList.English))
                                                    {

                                                        // Keeps the label's colon when only the control text
                                                        // has one: Chinese text plus ':' on the control,
                                                        // with an English entry that has no colon, gives the
                                                        // English entry plus ':'.
                                                        if (myTextList.Chinese + ":" == strText && !myTextList.English.Trim().EndsWith(":"))//如果只有冒号的话处理一下
                                                        {
                                                            item.SetValue(feid.GetValue(sForm), myTextList.English.Trim() + ":", null);
                                                        }
                                                        else if ((strText + ":" == myTextList.Chinese) && myTextList.English.Trim().EndsWith(":"))
                                                        {
                                                            // The control text lacks the colon that ends the
                                                            // Chinese entry, and the English entry also ends
                                                            // with one, so the English entry's last character is
                                                            // dropped.
                                                            item.SetValue(feid.GetValue(sForm), myTextList.English.Substring(0, myTextList.English.Length - 1).Trim(), null);
                                                        }
                                                        else if (strText + ":" == myTextList.English)
                                                        {
                                                            // Example: control text 'Speed' matched the English
                                                            // entry 'Speed:' through the colon rule; the entry
                                                            // is written without its last character, giving
                                                            // 'Speed'.
                                                            item.SetValue(feid.GetValue(sForm), myTextList.English.Substring(0, myTextList.English.Length - 1).Trim(), null);
                                                        }

                                                        else
                                                            item.SetValue(feid.GetValue(sForm), myTextList.English, null);
                                                    }
                                                    

                                                }
                                                else if (ControlCommonCscont.LanguageID == 1)
                                                {
                                                    // The same rule applies in Chinese mode: nothing is
                                                    // written if the text already contains the Chinese
                                                    // entry.
                                                    if (!strText.Contains(myTextList.Chinese))
                                                    {
                                                        // Example: a label 'Speed:' matched the English
                                                        // entry 'Speed' through the colon rule; the Chinese
                                                        // entry has no colon, so it is written with ':'
                                                        // appended.
                                                        if (myTextList.English + ":" == strText && !myTextList.Chinese.Trim().EndsWith(":"))
                                                        {
                                                            item.SetValue(feid.GetValue(sForm), myTextList.Chinese.Trim() + ":", null);
                                                        }
                                                        else if (strText + ":" == myTextList.English && myTextList.Chinese.Trim().EndsWith(":"))
                                                        {
                                                            // A control text without a colon matched an English
                                                            // entry that has one; if the Chinese entry also ends
                                                            // with ':', that last character is dropped.
                                                            item.SetValue(feid.GetValue(sForm), myTextList.Chinese.Substring(0, myTextList.Chinese.Length - 1).Trim(), null);
                                                        }
                                                        else
                                                            item.SetValue(feid.GetValue(sForm), myTextList.Chinese, null);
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
                    else if (feid.FieldType.BaseType != null && (feid.FieldType.BaseType.FullName.Contains("CommonUserControl.BaseDataGirdViewControl")))
                    {
                        //修改datagridView
                        BaseDataGirdViewControl myUserControl1 = (BaseDataGirdViewControl)feid.GetValue(sForm);
                        // Types outside the listed namespaces are still descended into when their
                        // immediate base type is BaseDataGirdViewControl.
                        FieldInfo[] field3 = myUserControl1.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                        foreach (var item2 in field3)
                        {
                            if (item2.GetValue(myUserControl1) == null)
                            { }
                            else
                            {
                                GetPropertieList(item2, myUserControl1);
                            }
                        }


                    }
                }
            }
            catch (Exception ex)
            {
                // An error on one field is logged and swallowed here, so the calling loop moves on
                // to the next field.
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 在窗体第一次显示的时候直接将 文字替换成目前语言的文字
        /// </summary>
        public static void DisplayTextToFormWhenFirstShow(Control sForm)
        {
            // Returns only when the text list was never loaded; an empty list after a failed load
            // still goes through the walk.
            if (ControlCommonCscont.WholeTextsList == null) return;
            GetTextbyText(sForm);
        }
    }
}
