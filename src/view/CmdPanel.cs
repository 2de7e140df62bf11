/*
 * Routes clicks on the panel's command buttons to the hosting MainForm, which sends the commands
 * through its UART helper. The host is looked up on Load, and every call goes through
 * null-conditionals, so clicks do nothing before that or when the parent form is not a MainForm.
 * The config and communication buttons first clear the helper's queued commands and then send a
 * list. The other buttons send one command each.
 */
using BelriBex.model;
using BelriBex.tool;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BelriBex.view
{
    public partial class CmdPanel : UserControl
    {
        private MainForm mainForm;
        public CmdPanel()
        {
            InitializeComponent();
        }

        private void CmdPanel_Load(object sender, EventArgs e)
        {
            // Stays null if the parent is another form type.
            mainForm = ParentForm as MainForm;
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            Sunny.UI.UIButton btn = (Sunny.UI.UIButton)sender;
            if (btn == ConfigBtn)
            {
                // Both items go out in this order and are tagged CONFIG.
                List<CmdItem> cmds = new List<CmdItem>() { new CmdItem("+++") { cmdSource = CmdSource.CONFIG }, new CmdItem("a") { cmdSource = CmdSource.CONFIG } };
                // Any commands still queued are dropped before the new list is sent.
                mainForm?.uartHelper.ClearCmdList();
                mainForm?.SendCmdList(cmds);
            }
            else if (btn == CommunicationBtn)
            {
                List<CmdItem> cmds=new List<CmdItem> () { new CmdItem(CMD.CMD_ENTM + CMD.CMD_END) { cmdSource= CmdSource.CONFIG } };
                mainForm?.uartHelper.ClearCmdList();
                mainForm?.SendCmdList(cmds);
            }
            else if (btn == DefaultBtn)
            {
                // Unlike the buttons below, this one appends CMD_END itself and tags the item SET.
                mainForm?.SendCmd(new CmdItem(CMD.CMD_CLEAR + CMD.CMD_END) { cmdSource= CmdSource.SET });
            }
            else if (btn == ImeiBtn)
            {
                mainForm?.SendCmd(CMD.CMD_IMEI);
            }
            else if (btn == VerBtn)
            {
                mainForm?.SendCmd(CMD.CMD_VER);
            }
            else if (btn == NumberBtn)
            {
                mainForm?.SendCmd(CMD.CMD_CNUM);
            }
            else if (btn == SignalBtn)
            {
                mainForm?.SendCmd(CMD.CMD_CSQ);
            }
        }

        /// <summary>
        /// 语言切换
        /// </summary>
        public void SwitchLanguage()
        {
            // Reapplies the localized resources for CmdPanel to this control.
            LanguageHelper.SwitchLanguage(this, typeof(CmdPanel));
        }
    }
}
