/*
 * Runs one registration step where the user enters a user name, a password and its confirmation,
 * and picks a role from a drop-down list of four picture boxes. Each text change and each role
 * click re-checks whether all four inputs are filled. That check sets IsNext and switches the
 * confirm picture between its on and off images. pbOK_Click acts only while IsNext is true: it
 * validates again, maps the role label to a code, hashes the password and sends an update for
 * FormUserLogin.userid. On success it copies the reply into FormUserLogin's static fields, shows a
 * dialog and raises the static picBoxOk event; errors are shown in FormUserLogin.lblShowMsg.
 */
using System;
using System.Windows.Forms;
using ZalneRia.BLL;
namespace ZalneRia.LoginControl
{
    //第二步 填写个人信息
    public partial class UserRegister2Control : UserControl
    {
        //是否输入了密码
        string UserPassIndex = "0";
        //是否确认输入了密码
        string UserIsPassIndex = "0";
        //是否查看身份列表
        string UserRoleIndex = "0";
        //下一步
        bool IsNext = false;
        public UserRegister2Control()
        {
            
            InitializeComponent();

        }
        //查看输入的密码
        private void pbUserPass_Click(object sender, EventArgs e)
        {
           
            // Toggles between the two states; the eye image and UseSystemPasswordChar are switched
            // together so the icon always matches the masking.
            switch (UserPassIndex)
            {
                case "0":
                    UserPassIndex = "1";
                    pbUserPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-on");
                    txtUserPass.UseSystemPasswordChar = false;
                    break;
                case "1":
                    UserPassIndex = "0";
                    pbUserPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-off");
                    txtUserPass.UseSystemPasswordChar = true;
                    break;
            }
        }
        //查看确认的密码
        private void pbIsPass_Click(object sender, EventArgs e)
        {
            // Same toggle as pbUserPass_Click, but for the confirmation box and its own state
            // field.
            switch (UserIsPassIndex)
            {
                case "0":
                    UserIsPassIndex = "1";
                    pbIsPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-on");
                    txtIsPass.UseSystemPasswordChar = false;
                    break;
                case "1":
                    UserIsPassIndex = "0";
                    pbIsPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-off");
                    txtIsPass.UseSystemPasswordChar = true;
                    break;
            }
        }
        //鼠标滑过
        private void pbUserRoleType_MouseEnter(object sender, EventArgs e)
        {
            // The cast relies on the designer wiring only the four role picture boxes to this
            // handler; the switch then picks the box by the Name the designer gave it.
            var Sender =((PictureBox)sender);
         
            switch (Sender.Name)
            {
                case "pbStudent":
                    pbStudent.BackgroundImage = PlatformDataBLL.GetImageByName("student-on");
                    break;
                case "pbParent":
                    pbParent.BackgroundImage = PlatformDataBLL.GetImageByName("parent-on");
                    break;
                case "pbTeacher":
                    pbTeacher.BackgroundImage = PlatformDataBLL.GetImageByName("teacher-on");
                    break;
                case "pbSchool":
                    pbSchool.BackgroundImage = PlatformDataBLL.GetImageByName("school-on");
                    break;
               
            }
        }
        //鼠标离开
        private void pbUserRoleType_MouseLeave(object sender, EventArgs e)
        {
            var Sender = ((PictureBox)sender);
            switch (Sender.Name)
            {
                case "pbStudent":
                    // lblUserRole.Text holds the chosen role name, so the selected role keeps its
                    // highlighted image when the mouse leaves it, and only the others revert to
                    // off.
                    if (lblUserRole.Text != "学生")
                        pbStudent.BackgroundImage = PlatformDataBLL.GetImageByName("student-off");
                    break;
                case "pbParent":
                    if (lblUserRole.Text != "家长")
                        pbParent.BackgroundImage = PlatformDataBLL.GetImageByName("parent-off");
                    break;
                case "pbTeacher":
                    if (lblUserRole.Text != "教师")
                        pbTeacher.BackgroundImage = PlatformDataBLL.GetImageByName("teacher-off");
                    break;
                case "pbSchool":
                    if (lblUserRole.Text != "学校")
                        pbSchool.BackgroundImage = PlatformDataBLL.GetImageByName("school-off");
                    break;
                
            }
        }
        //选择了身份
        private void pbUserRoleType_Click(object sender, EventArgs e)
        {
             
            var Sender = ((PictureBox)sender);
            // All four are reset to off first, so after the switch below exactly one role box is
            // highlighted.
            pbStudent.BackgroundImage = PlatformDataBLL.GetImageByName("student-off");
            pbParent.BackgroundImage = PlatformDataBLL.GetImageByName("parent-off");
            pbTeacher.BackgroundImage = PlatformDataBLL.GetImageByName("teacher-off");
            pbSchool.BackgroundImage = PlatformDataBLL.GetImageByName("school-off");
            //设置选择了的
            switch (Sender.Name)
            {
                case "pbStudent":
                    pbStudent.BackgroundImage = PlatformDataBLL.GetImageByName("student-on");
                    lblUserRole.Text = "学生";
                    break;
                case "pbParent":
                    pbParent.BackgroundImage = PlatformDataBLL.GetImageByName("parent-on");
                    lblUserRole.Text = "家长";
                    break;
                case "pbTeacher":
                    pbTeacher.BackgroundImage = PlatformDataBLL.GetImageByName("teacher-on");
                    lblUserRole.Text = "教师";
                    break;
                case "pbSchool":
                    pbSchool.BackgroundImage = PlatformDataBLL.GetImageByName("school-on");
                    lblUserRole.Text = "学校";
                    break;
              
            }
            // Each of the four role names is two characters long, while the placeholder "请选择身份" is
            // five, so Length == 2 means a role has been picked.
            if (txtUserName.Text.ToString() != "" && txtUserPass.Text.ToString() != "" && txtIsPass.Text.ToString() != "" && lblUserRole.Text.Length == 2)
            {
                pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-on");
                IsNext = true;
            }
            else
            {
                pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-off");
                IsNext = false;
            }
            // Closes the list and resets the arrow state, so the next click on the role field
            // opens the list again.
            UserRoleIndex = "0";
            pbUserRole.BackgroundImage = PlatformDataBLL.GetImageByName("combo_s");
            panelUserRole.Visible = false;
        }

        private void UserRegister2Control_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the user name box when the control first loads.
            this.txtUserName.Focus();
           
        }
       
        private void txtUserName_TextChanged(object sender, EventArgs e)
        {
            // IsNext is cleared first, so it ends true only if the full check below passes after
            // this edit.
            this.IsNext = false;
            if (this.txtUserName.Text.Length == 0)
            {
                this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-off");
                // The label sits over the text box as a placeholder; it is shown again once the
                // box is emptied.
                this.lblUserName.Visible = true;
            }
            else
            {
                this.lblUserName.Visible = false;
                if (txtUserName.Text.ToString() != "" && txtUserPass.Text.ToString() != "" && txtIsPass.Text.ToString() != "" && lblUserRole.Text.Length == 2)
                {
                    pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-on");
                    IsNext = true;
                }
               
            }
        }

        private void lblUserName_Click(object sender, EventArgs e)
        {
            // Clicking the placeholder label moves focus into the text box beneath it and hides
            // the label, so typing can start at once.
            this.txtUserName.Focus();
            this.lblUserName.Visible = false;
        }

        private void txtUserPass_TextChanged(object sender, EventArgs e)
        {
            // Same pattern as txtUserName_TextChanged, applied to the password box and its
            // placeholder label.
            this.IsNext = false;
            if (this.txtUserPass.Text.Length == 0)
            {
                this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-off");
                this.lblUserPass.Visible = true;

            }
            else
            {
                this.lblUserPass.Visible = false;
                if (txtUserName.Text.ToString() != "" && txtUserPass.Text.ToString() != "" && txtIsPass.Text.ToString() != ""&& lblUserRole.Text.Length == 2)
                {
                    pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-on");
                    IsNext = true;
                }
                
            }
        }

        private void lblUserPass_Click(object sender, EventArgs e)
        {
            this.txtUserPass.Focus();
            this.lblUserPass.Visible = false;
        }

        private void txtIsPass_TextChanged(object sender, EventArgs e)
        {
            // Same pattern again, for the confirmation box.
            this.IsNext = false;
            if (this.txtIsPass.Text.Length == 0)
            {
                this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-off");
                this.lblIsPass.Visible = true;
            }
            else
            {
                this.lblIsPass.Visible = false;
                if (txtUserName.Text.ToString() != "" && txtUserPass.Text.ToString() != "" && txtIsPass.Text.ToString() != "" && lblUserRole.Text.Length == 2)
                {
                    pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-on");
                    IsNext = true;
                }
               
            }
        }

        private void lblIsPass_Click(object sender, EventArgs e)
        {
            this.txtIsPass.Focus();
            this.lblIsPass.Visible = false;
        }

        private void pbUserRole_Click(object sender, EventArgs e)
        {
            // Opens or closes the role list; "0" becomes "1" with the open arrow image, and "1"
            // goes back to "0" with the closed one.
            switch (UserRoleIndex)
            {
                case "0":
                    UserRoleIndex = "1";
                    pbUserRole.BackgroundImage = PlatformDataBLL.GetImageByName("combo_n");
                    this.panelUserRole.Visible = true;
                    break;
                case "1":
                    UserRoleIndex = "0";
                    pbUserRole.BackgroundImage = PlatformDataBLL.GetImageByName("combo_s");
                    this.panelUserRole.Visible = false;
                    break;
            }
        }

        private void lblUserRole_Click(object sender, EventArgs e)
        {
            // Same toggle as pbUserRole_Click; the designer also routes clicks on panelRole here,
            // so the whole role field opens the list.
            switch (UserRoleIndex)
            {
                case "0":
                    UserRoleIndex = "1";
                    pbUserRole.BackgroundImage = PlatformDataBLL.GetImageByName("combo_n");
                    this.panelUserRole.Visible = true;
                    break;
                case "1":
                    UserRoleIndex = "0";
                    pbUserRole.BackgroundImage = PlatformDataBLL.GetImageByName("combo_s");
                    this.panelUserRole.Visible = false;
                    break;
            }
        }
        //确认 注册
        public delegate void PicBoxOk(object sender, EventArgs e);
        /// <summary>
        /// Static, so every subscriber hears a successful registration from any instance; it fires
        /// only after the success dialog closes with OK.
        /// </summary>
        public static event PicBoxOk picBoxOk;
        private void pbOK_Click(object sender, EventArgs e)
        {
            if (IsNext)
            {
                // Cleared at once, so a second click does nothing until an edit or a role choice
                // sets it again, even when a check below fails.
                IsNext = false;
                string UserName = this.txtUserName.Text.ToString();
                string UserPass = this.txtUserPass.Text.ToString();
                string IsPass = this.txtIsPass.Text.ToString();
                string UserRole = this.lblUserRole.Text.ToString();
                // The checks run in this order, so only the first failing one writes its message
                // to the shared label.
                if (UserName == "")
                {
                    FormUserLogin.lblShowMsg.Text = "请输入用户名！";
                    FormUserLogin.lblShowMsg.Visible = true;
                    return;
                }
                if (UserPass == "")
                {
                    FormUserLogin.lblShowMsg.Text = "请输入密码！";
                    FormUserLogin.lblShowMsg.Visible = true;
                    return;
                }
                if (IsPass == "")
                {
                    FormUserLogin.lblShowMsg.Text = "请确认密码！";
                    FormUserLogin.lblShowMsg.Visible = true;
                    return;
                }
                if (UserRole == "请选择身份")
                {
                    FormUserLogin.lblShowMsg.Text = "请选择身份！";
                    FormUserLogin.lblShowMsg.Visible = true;
                    return;
                }
                // The two passwords are compared as plain text, before the password is hashed
                // below.
                if (UserPass != IsPass)
                {
                    FormUserLogin.lblShowMsg.Text = "确认密码不一致！";
                    FormUserLogin.lblShowMsg.Visible = true;
                    return;
                }
                else
                {
               
                    // The label text becomes a numeric code; for example "教师" becomes "3" and "学校"
                    // becomes "4".
                    switch (UserRole)
                    {
                        case "学生":
                            UserRole = "1";
                            break;
                        case "家长":
                            UserRole = "2";
                            break;
                        case "教师":
                            UserRole = "3";
                            break;
                        case "学校":
                            UserRole = "4";
                            break;
                    }
                    // Only the password is hashed; the name and role code are sent as they are.
                    UserPass = NUserBLL.GetMD5(UserPass);
                    string userId = FormUserLogin.userid;
                    // Sends the name, hashed password and role code for the user id already held
                    // in FormUserLogin.userid.
                    Newtonsoft.Json.Linq.JObject response = NUserBLL.UpdateUser(userId, UserName, UserPass, UserRole);
                    // Success is read as the string value "1" of the "issuccess" field.
                    if (response["issuccess"].ToString() == "1")
                    {
                        //注册成功
                        string[] userstr = response["message"].ToString().Split(',');
                        FormUserLogin.userid = userId;
                        FormUserLogin.username = userstr[1];
                        FormUserLogin.userrole = userstr[2];
                        FormUserLogin.userscore = userstr[3];
                        FormShow frmShow = new FormShow("注册成功");
                        // Convert.ToInt32 needs userId to be an integer string.
                        UserBLL.setAddress(Convert.ToInt32(userId));
                        // ShowDialog blocks until the dialog closes, and its result decides
                        // whether subscribers are told; the form is disposed right after.
                        DialogResult dResult = frmShow.ShowDialog();
                        frmShow.Dispose();
                        if (dResult == DialogResult.OK)
                        {
                            // The null check skips the raise when nothing has subscribed.
                            if (picBoxOk != null)
                            {
                                picBoxOk(sender, e);
                            }
                        }
                        
                    }
                    else
                    {
                        // On failure the reply's message text is shown as is in the shared label.
                        FormUserLogin.lblShowMsg.Text = response["message"].ToString();
                        FormUserLogin.lblShowMsg.Visible = true;
                    }
                }
            }
        }

        private void txtUserName_Leave(object sender, EventArgs e)
        {
            // Restores the placeholder label when focus leaves an empty box; the next two handlers
            // do the same for the password boxes.
            if (this.txtUserName.Text.ToString() == "")
            {
                this.lblUserName.Visible = true;
            }
        }

        private void txtUserPass_Leave(object sender, EventArgs e)
        {
            if (this.txtUserPass.Text.ToString() == "")
            {
                this.lblUserPass.Visible = true;
            }
        }

        private void txtIsPass_Leave(object sender, EventArgs e)
        {
            if (this.txtIsPass.Text.ToString() == "")
            {
                this.lblIsPass.Visible = true;
            }
        }

       

    }
}
