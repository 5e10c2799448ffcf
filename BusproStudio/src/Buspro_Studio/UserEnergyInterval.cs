/*
 * Edits an energy module's RefreshInterval through one text box. The module comes in through the
 * second constructor, and ShowInfo needs it, so the parameterless constructor leaves nothing to
 * show. ShowInfo copies the stored value into the box with isLoad set, so that its own text change
 * is not written back. Later typing stores each non-empty value, and leaving the box rewrites the
 * text, which runs the same store.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio {
    /// <summary>
    /// 完整的用户自定义控件应该可以独立运行，需要什么参数传进去就行
    /// 这个用户自定义控件用到了软件相关的东西，所以屏蔽掉工具箱的默认生成
    /// </summary>
    [ToolboxItem(false)]
    public partial class UserEnergyInterval : CustomUserControl
    {
        DeviceCommon.EnergyModule EnergyMeterTmp;
        bool isLoad = false;
        public UserEnergyInterval()
        {
            InitializeComponent();
        }
        public UserEnergyInterval(DeviceCommon.EnergyModule tmp)
        {
            this.EnergyMeterTmp = tmp;
            InitializeComponent();
        }
        private void UserHVACWorkAndControlMode_Load(object sender, EventArgs e) {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }
        public void ShowInfo() {
            isLoad = true;
            this.txtInterval.Text = EnergyMeterTmp.RefreshInterval.ToString();
            isLoad = false;
        }

        private void txtInterval_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (txtInterval.TextLength > 0)
            {
                string strTextBoxValue = this.txtInterval.Text;
                // Convert.ToByte accepts only 0 to 255, the range passed here; an empty box skips
                // this store and keeps the old value.
                EnergyMeterTmp.RefreshInterval = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strTextBoxValue, 0, 255, null));
            }
        }

        private void txtInterval_Leave(object sender, EventArgs e)
        {
            if (isLoad) return;
            this.txtInterval.Text = ControlCommonFunction.IsNumStringMode(txtInterval.Text, 0, 60, null);
        }
    }
}
