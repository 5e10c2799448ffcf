/*
 * User control that shows database cities as a two-level tree, with countries as top nodes and
 * their cities beneath. On Load it configures and docks the owner-drawn tree. The first time the
 * shared list is empty, it fills it from the database. It then groups and sorts the records by the
 * names for the current language. Each tree node keeps its source record in myCityInfo.
 */
using CommonUserControl;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DeviceCommon
{
    [ToolboxItem(false)]
    public class ManuallySelectCity : CustomUserControl
    {
        /// <summary>
        /// 手动选择城市集合类
        /// </summary>
        [Serializable]
        public class ManualChooseCityList
        {
            /// <summary>
            /// 城市
            /// </summary>
            public string City { get; set; }
            /// <summary>
            /// 国家
            /// </summary>
            public string Country { get; set; }
            /// <summary>
            /// 纬度
            /// </summary>
            public string Latitude { get; set; }
            /// <summary>
            /// 经度
            /// </summary>
            public string Longitude { get; set; }
            /// <summary>
            /// 时间区
            /// </summary>
            public string Timezone { get; set; }
            /// <summary>
            /// 中文名称城市
            /// </summary>
            public string ChnCity { get; set; }
            /// <summary>
            /// 中文国家
            /// </summary>
            public string ChnCountry { get; set; }

            /// <summary>
            /// 获取当前语言环境下 国家
            /// </summary>
            public string CurrentCountry
            {
                get
                {
                    string strCountry = this.Country;

                    // Language ID 1 selects the Chinese name; any other ID keeps the English one.
                    // CurrentCity follows the same rule.
                    if (ControlCommonCscont.LanguageID == 1)
                        strCountry = this.ChnCountry;

                    return strCountry;
                }
            }
            /// <summary>
            /// 获取当前语言环境下 城市
            /// </summary>
            public string CurrentCity
            {
                get
                {
                    string strCity = this.City;

                    if (ControlCommonCscont.LanguageID == 1)
                        strCity = this.ChnCity;

                    return strCity;
                }
            }
        }

        /// <summary>
        /// A tree node that also carries the city record it stands for.
        /// </summary>
        public class CitryTrreNode : TreeNode
        {
            public CitryTrreNode(string strname) : base(strname)
            {
            }

            public ManualChooseCityList myCityInfo { get; set; }
        }

        /// <summary>
        /// Static, so one load serves every instance of this control and they all share the same
        /// records.
        /// </summary>
        private static List<ManualChooseCityList> CityList = new List<ManualChooseCityList>();

        /// <summary>
        /// Created with the control but only configured and added to Controls in the Load handler.
        /// </summary>
        public IRLibrayTreeView IRLibrayTreeViewTmp = new IRLibrayTreeView();

        private System.ComponentModel.IContainer components = null;

        public ManuallySelectCity()
        {
            InitializeComponent();
        }

        private void ManuallySelectCity_Load(object sender, EventArgs e)
        {
            // A 32-pixel row leaves room for the 20-pixel expand glyph drawn 6 pixels below the
            // row top.
            this.IRLibrayTreeViewTmp.ItemHeight = 32;
            // With HideSelection off, the chosen city stays highlighted when focus moves
            // elsewhere.
            this.IRLibrayTreeViewTmp.HideSelection = false;
            this.IRLibrayTreeViewTmp.HotTracking = true;
            this.IRLibrayTreeViewTmp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // OwnerDrawAll hands all painting to IRLibrayTreeView.OnDrawNode.
            this.IRLibrayTreeViewTmp.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.IRLibrayTreeViewTmp.Dock = DockStyle.Fill;

            this.Controls.Add(this.IRLibrayTreeViewTmp);


            // Loads only while the list is empty, so a failed or empty query is tried again on the
            // next Load.
            if (CityList.Count <= 0)
                LoadManualChooseCityList();

            //先分离国家
            List<IGrouping<string, ManualChooseCityList>> cities = CityList.OrderBy(p => p.CurrentCountry).GroupBy(p => p.CurrentCountry).ToList();

            foreach (IGrouping<string, ManualChooseCityList> item in cities)
            {
                // One node per country; its text is the group key in the current language.
                CitryTrreNode province = new CitryTrreNode(item.Key);

                this.IRLibrayTreeViewTmp.Nodes.Add(province);

                //根据国家的分类再按照市分离
                List<ManualChooseCityList> listCities = item.OrderBy(p => p.CurrentCity).ToList();
                foreach (ManualChooseCityList ciclist in listCities)
                {
                    // A record whose city name equals its country name is attached to the country
                    // node itself instead of becoming a child. For example, a row with City and
                    // Country both set to the same name yields a country node with myCityInfo set
                    // and no extra child. Other country nodes keep a null myCityInfo.
                    if(ciclist.CurrentCity == ciclist.CurrentCountry)
                    {
                        province.myCityInfo = ciclist;
                    }
                    else
                    {
                        CitryTrreNode city = new CitryTrreNode(ciclist.CurrentCity);
                        city.myCityInfo = ciclist;
                        province.Nodes.Add(city);
                    }
                }
            }
        }

        private void LoadManualChooseCityList()
        {
            try
            {
                string strSQL = string.Format("select * from defLogicAutoCity");

                System.Data.DataSet ds = DataModule.SearchResultsSQLDB(strSQL);

                // The helper turns the rows of the first result table into records; a null result
                // is replaced with an empty list so Load can still group it.
                CityList = DataTableHelper.ToDataList<ManualChooseCityList>(ds.Tables[0]);
                if (CityList == null)
                    CityList = new List<ManualChooseCityList>();
            }
            catch (Exception ex)
            {
                // On failure the previous list is kept; on first use it is empty, so the tree
                // shows no cities.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ManuallySelectCity
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "ManuallySelectCity";
            this.Size = new System.Drawing.Size(745, 464);
            this.Tag = "0:0:0:0:0";
            this.Load += new System.EventHandler(this.ManuallySelectCity_Load);
            this.ResumeLayout(false);

        }
    }
}
