/*
 * Creates an order when the dialog loads, then on each "我已支付" click asks the server for that
 * order's state, closing with OK only when it reports "1". The order number from Load is the only
 * link between the two steps. If Load fails, orderid stays null and the button does nothing.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using ZalneRia.BLL;
using ZalneRia.Model;

namespace ZalneRia
{
    /// <summary>
    /// 购买课程：打开时下单（order/Create），点“我已支付”查询订单（order/State），已支付才以 OK 关闭
    /// </summary>
    public partial class FormCoursePay : Form
    {
        private string userid;
        //课程编码，如 "1201a"
        private string courseId;
        //服务器返回的订单号，下单失败时为 null
        private string orderid;

        public FormCoursePay(string userid, string courseId)
        {
            InitializeComponent();
            this.userid = userid;
            this.courseId = courseId;
        }

        private void FormCoursePay_Load(object sender, EventArgs e)
        {
            try
            {
                CourseModel model = CourseBLL.GetCourseByID("0", "0", courseId);
                lblCourseName.Text = model.CourseName;
                lblMoney.Text = "￥" + model.CourseMoney;

                // The order is created only after the course details have loaded. Any exception,
                // including a null reply, jumps to the catch and leaves orderid null.
                JObject json = NUserBLL.Send("order/Create", "userid", userid, "courseid", courseId);
                if (json["issuccess"].ToString() == "1")
                {
                    orderid = json["message"].ToString();
                    lblOrder.Text = "订单号：" + orderid;
                }
                else
                {
                    lblMsg.Text = json["message"].ToString();
                }
            }
            catch (Exception)
            {
                lblMsg.Text = "网络连接不可用";
            }
        }

        //我已支付：服务器说已支付（"1"）才关闭
        private void btnPaid_Click(object sender, EventArgs e)
        {
            // Load created no order, so there is nothing to check.
            if (orderid == null)
            {
                return;
            }
            try
            {
                JObject json = NUserBLL.Send("order/State", "orderid", orderid);
                if (json["issuccess"].ToString() == "1")
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
            }
            catch (Exception)
            {
            }
            // Reached for a state other than "1", a null reply or any exception, and the dialog
            // stays open so the user can click again.
            lblMsg.Text = "未支付";
        }
    }
}
