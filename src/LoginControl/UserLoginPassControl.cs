/*
 * Runs the username and password fields of the login panel. Each text change hides the shared
 * message label, toggles that field's placeholder label, and turns on UserLoginControl.IsNext and
 * the "login-on" button image only when both boxes hold text. The latest typed values are copied
 * into the static fields username and userpass, and the auto-login choice into static
 * SaveLoginIndex, so other code can read them without holding an instance. The eye icon switches
 * the password between masked and plain text. Enter in the password box calls
 * UserLoginControl.Login, and the forgot-password label raises the static labelPassUp event.
 */
using System;
using System.Windows.Forms;

namespace ZalneRia.LoginControl
{
    public partial class UserLoginPassControl : UserControl
    {
        //用于判断是否显示登录密码
        string PassIndex = "0";
        //用于判断是否保存密码登录 
       public static string SaveLoginIndex = "0";
       /// <summary>
       /// Static, so every instance of the control shares one copy; it is overwritten on each
       /// username text change.
       /// </summary>
       public static string username="";
       public static string userpass = "";
        public UserLoginPassControl()
        {
            InitializeComponent();  
        }



        private void txtUserName_TextChanged(object sender, EventArgs e)
        {
            UserLoginControl.lblShowMsg.Visible = false;
            // An empty box disables login and shows the placeholder. A non-empty one enables login
            // only if the password also has text; otherwise IsNext and the button image keep
            // whatever value they had.
            if (txtUserName.Text.Length == 0)
            {
                UserLoginControl.IsNext = false;
                UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-off");
                lblUserName.Visible = true;
            }
            else
            {
                 lblUserName.Visible =  false;
                 if (txtPass.Text.Length > 0)
                 {
                     UserLoginControl.IsNext = true;
                     UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-on");
                    
                 }
            }
            // Copied on every keystroke, so the static field always matches the box as last
            // edited.
            username = txtUserName.Text.ToString();

        }

        /// <summary>
        /// 密码框内容发生改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPass_TextChanged(object sender, EventArgs e)
        {
            UserLoginControl.lblShowMsg.Visible = false;
            // Mirror of the username check: for example, with the username "abc", typing "1" here
            // enables login and deleting it disables login again.
            if (txtPass.Text.Length == 0)
            {
                UserLoginControl.IsNext = false;
                UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-off");
                lblPass.Visible = true;
            }
            else
            {
                lblPass.Visible = false;
                
                if (txtUserName.Text.Length > 0)
                {
                    UserLoginControl.IsNext = true;
                    UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-on");
                }
             
            }
            userpass = txtPass.Text.ToString();
        }
        /// <summary>
        /// 密码框明文和密文转换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbPass_Click(object sender, EventArgs e)
        {
            // "0" means masked and "1" means plain text; each click flips the flag, the eye image
            // and UseSystemPasswordChar together. Any other value matches neither case, so the
            // click does nothing.
            switch (PassIndex)
            {
                case "0": 
                    PassIndex = "1";
                    pbPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-on");
                    txtPass.UseSystemPasswordChar = false;//显示明文
                    break;
                case "1": PassIndex = "0";
                    pbPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-off");
                    txtPass.UseSystemPasswordChar = true;//显示密文
                    break;

            }
                    
        }


        //TextBox隐藏时显示在前面的label
        private void lblUserName_Click(object sender, EventArgs e)
        {
            txtUserName.Focus();//用户名获取焦点
            lblUserName.Visible = false;//用于输入框里面的提示信息
        }

        //TextBox隐藏时显示在前面的label
        private void lblPass_Click(object sender, EventArgs e)
        {
            txtPass.Focus();//密码获得焦点
            lblPass.Visible = false;//用于输入框里面的提示信息
        }

        /// <summary>
        /// 为下次自动登录做标识位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbSaveLogin_Click(object sender, EventArgs e)
        {
            // Same toggle as lblSaveLogin_Click, so clicking either the check image or its caption
            // flips the one static flag, which keeps its value across instances.
            switch (SaveLoginIndex)
            {
                case "0": SaveLoginIndex = "1";
                    pbSaveLogin.BackgroundImage = PlatformDataBLL.GetImageByName("sframe-on");
                    break;
                case "1": SaveLoginIndex = "0";
                    pbSaveLogin.BackgroundImage = PlatformDataBLL.GetImageByName("sframe-off");
                    break;

            }

        }

        private void lblSaveLogin_Click(object sender, EventArgs e)
        {
            switch (SaveLoginIndex)
            {
                case "0": SaveLoginIndex = "1";
                    pbSaveLogin.BackgroundImage = PlatformDataBLL.GetImageByName("sframe-on");
                    break;
                case "1": SaveLoginIndex = "0";
                    pbSaveLogin.BackgroundImage = PlatformDataBLL.GetImageByName("sframe-off");
                    break;

            }
        }

        private void UserLoginPassControl_Load(object sender, EventArgs e)
        {
            // Puts the flag back to "0", the masked state that the designer sets through
            // UseSystemPasswordChar = true and the eyes_off image.
            PassIndex = "0";
            txtUserName.Focus();
        }

        //创建一个事件LabelPassUp，用于处理点击忘记密码事件
        public delegate void LabelPassUp(object sender, EventArgs e);
        /// <summary>
        /// The event is static, so handlers attach to the class rather than to one control. With no
        /// subscriber, clicking the label does nothing.
        /// </summary>
        public static event LabelPassUp labelPassUp;
        private void lblPassUp_Click(object sender, EventArgs e)
        {
            if (labelPassUp != null)
            {
                labelPassUp(sender, e);
            }
        }

        private void txtUserName_Leave(object sender, EventArgs e)
        {
            // Leaving the box empty brings back the placeholder and clears IsNext; the login
            // button image is left unchanged here.
            if (txtUserName.Text.ToString() == "")
            {
                UserLoginControl.IsNext = false;
                lblUserName.Visible = true;
            }
        }

        private void txtPass_Leave(object sender, EventArgs e)
        {
            if (txtPass.Text.ToString() == "")
            {
                UserLoginControl.IsNext = false;
                lblPass.Visible = true;
            }
        }

        /// <summary>
        /// 解决不按登录按钮点击登录问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPass_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so pressing Enter in the password box starts login with this
            // text box as sender.
            if (e.KeyChar == 13)
            {
                UserLoginControl.Login(sender, e);
            }
        }


    }
}
