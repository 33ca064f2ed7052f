/*
 * Runs the login dialog. ShowDialog fills the form from DataObj.OEM and from saved settings; then
 * a button handler signs in through Bfbqf.Login, creates a trial user, or cancels. A remembered
 * password is stored in three steps: it is Base64-encoded, encrypted with RSA using the key
 * container "bfbqf", and the result is Base64-encoded again. ShowDialog reverses these steps. The
 * sign-in and trial paths set DataObj.LoginUser before DialogResult.OK, so callers should read the
 * user only after an OK result. DataObj must be set before ShowDialog, or the process exits.
 */
using System;
using System.Text;
using System.Windows.Forms;
using CYNELIX.AppObject;
using bfbqf.Func;

namespace CYNELIX.AppLogin
{
    public partial class TAppLogin : Form
    {
        /// <summary>
        /// Shared by ShowDialog and ButtonLogin_Click. Each use builds a fresh instance that names
        /// the same container, so encryption and decryption reach the same persisted key pair.
        /// </summary>
        static System.Security.Cryptography.CspParameters param;

        public TAppObject DataObj { get; set; }

        public TAppLogin() { InitializeComponent(); }

        /// <summary>
        /// Hides Form.ShowDialog with new, so the setup below runs only when it is called through a
        /// TAppLogin reference. A call through a Form variable shows the bare designer form.
        /// </summary>
        new public DialogResult ShowDialog()
        {
            if (DataObj != null)
            {
                this.SkinEngine.SkinFile = Application.StartupPath + @"\Data\Skin.ssk";

                this.ImageLogo.Image = DataObj.OEM.GetImage("loginpic");

                // These replace the designer's Tag values, which LinkLabel_Clicked passes to
                // NetWork.OpenLink.
                this.LinkLabelRegAccount.Tag = DataObj.OEM.GetStr("regurl");
                this.LinkLabelChangePassword.Tag = DataObj.OEM.GetStr("modifyuser");
                this.LinkLabelForgotPassword.Tag = DataObj.OEM.GetStr("forgetpassword");

                TextUsername.Text = Config.ReadReg("username");

                String crypted = Config.ReadReg("password");

                // The remember checkbox is set only inside this branch, so with no stored password
                // it keeps its designer default of unchecked.
                if (crypted != "")
                {
                    param = new System.Security.Cryptography.CspParameters();
                    param.KeyContainerName = "bfbqf";

                    System.Security.Cryptography.RSACryptoServiceProvider rsaDecrypt = new System.Security.Cryptography.RSACryptoServiceProvider(param);
                    byte[] crydata = Convert.FromBase64String(crypted);
                    // Decrypt(..., false) uses PKCS#1 v1.5 padding and must match the Encrypt call
                    // in ButtonLogin_Click. A value saved under another key cannot be decrypted and
                    // leaves the password box empty.
                    try
                    {
                        byte[] decryptdata = rsaDecrypt.Decrypt(crydata, false);
                        String decryptStr = Encoding.Default.GetString(decryptdata);
                        byte[] b = Convert.FromBase64String(decryptStr);
                        decryptStr = Encoding.Default.GetString(b);

                        TextPassword.Text = decryptStr;
                    }
                    catch (System.Security.Cryptography.CryptographicException) { }
                    catch (FormatException) { }
                    // 看看是不是在登录框记住了密码
                    String ifRemember = Config.ReadReg("ifLoginPasswordRemember");
                    // The flag is inverted: "0" means remembered, which matches what
                    // ButtonLogin_Click writes.
                    if (ifRemember == "0")
                    {
                        CheckBoxRemember.Checked = true;
                    }
                    else
                    {
                        CheckBoxRemember.Checked = false;
                    }
                }
            }
            else
            {
                MsgBox.ShowAppError();
                Environment.Exit(0);
            }

            return base.ShowDialog();
        }

        /// <summary>
        /// When a saved username is already filled in, focus goes straight to the password box.
        /// </summary>
        private void TAppLogin_Shown(object sender, EventArgs e)
        {
            if ((TextUsername.Text != null) && (TextUsername.Text != String.Empty))
                TextPassword.Focus();
            else
                TextUsername.Focus();
        }

        private void ButtonTry_Click(object sender, EventArgs e)
        {
            MsgBox.ShowInfoBox(Hash.Base64_Decoding("5YWN6LS56K+V55So55So5oi35Y+q5Y+v5Lul4oCc6ZmQ5pe25L2/55SoMTDliIbpkp/jgIHpmZDliLblj5HpgIExMOadoeefreS/oeOAgeS4jeaUr+aMgeWvvOWHuuaVsOaNruWKn+iDveKAne+8jOiLpeaDs+aXoOmZkOWItuS9v+eUqOivt+iBlOezu+Wuouacjei0reS5sOOAgg==", Encoding.UTF8));

            // The trial user is built locally without calling Bfbqf.Login, and its Expire lies ten
            // minutes after the click.
            DataObj.LoginUser = new TUser();
            DataObj.LoginUser.Username = Hash.Base64_Decoding("5YWN6LS56K+V55So55So5oi3", Encoding.UTF8);
            DataObj.LoginUser.Type = Hash.Base64_Decoding("5YWN6LS56K+V55So", Encoding.UTF8);
            DataObj.LoginUser.Expire = DateTime.Now.AddMinutes(10);

            this.DialogResult = DialogResult.OK;
        }

        private void ButtonLogin_Click(object sender, EventArgs e)
        {
            if (TextUsername.Text == String.Empty)
            {
                MsgBox.ShowErrorBox(Hash.Base64_Decoding("5oKo5b+F6aG76L6T5YWl55So5oi35ZCN", Encoding.UTF8));
                TextUsername.Focus();
                return;
            }
            if (TextPassword.Text == String.Empty)
            {
                MsgBox.ShowErrorBox(Hash.Base64_Decoding("5oKo5b+F6aG76L6T5YWl5a+G56CB", Encoding.UTF8));
                TextPassword.Focus();
                return;
            }
            // The password setting is written or cleared before the server login, so it changes
            // even when the login below fails.
            if (CheckBoxRemember.Checked)
            {
                // 密码加密
                String encodingPassword = BinHash.Base64_Encoding(TextPassword.Text, Encoding.UTF8);
                param = new System.Security.Cryptography.CspParameters();
                param.KeyContainerName = "bfbqf";

                System.Security.Cryptography.RSACryptoServiceProvider rsaEncrypt = new System.Security.Cryptography.RSACryptoServiceProvider(param);
                // TextPassword.MaxLength of 16 bounds typed input: 16 characters of up to 3 UTF-8
                // bytes each give 48 bytes, which Base64 turns into 64 characters before Encrypt.
                byte[] src = Encoding.Default.GetBytes(encodingPassword);
                byte[] crydata = rsaEncrypt.Encrypt(src, false);

                Config.WriteReg("password", Convert.ToBase64String(crydata));
                // 密码加密结束
                Config.WriteReg("ifLoginPasswordRemember", "0");
            }
            else
            {
                Config.WriteReg("password", "");
                Config.WriteReg("ifLoginPasswordRemember", "1");
            }

            Bfbqf.LoginRet loginRet = Bfbqf.Login(TextUsername.Text, TextPassword.Text, "duanxinmao");
            switch (loginRet.Status)
            {
                // A wrong password clears only the password box, while FormatError below keeps
                // both entries so the user can retry.
                case Bfbqf.LoginStatus.AppPassErr:
                    MsgBox.ShowErrorBox(Hash.Base64_Decoding("5oKo55qE55So5oi35ZCN5oiW5a+G56CB6ZSZ6K+v", Encoding.UTF8));
                    TextPassword.Text = "";
                    TextPassword.Focus();
                    return;
                case Bfbqf.LoginStatus.FormatError:
                    MsgBox.ShowErrorBox(Hash.Base64_Decoding("6L+e5o6l55m75b2V5pyN5Yqh5Zmo6LaF5pe277yM6K+356iN5ZCO5YaN6K+V", Encoding.UTF8));
                    return;
                // ReturnError ends the whole process with exit code 0 instead of closing the
                // dialog.
                case Bfbqf.LoginStatus.ReturnError:
                    MsgBox.ShowAppError();
                    Environment.Exit(0);
                    return;
                default: break;
            }

            // When DateTimeDiff of LastCheckTime and LoginTime is below 100, the login is refused
            // and DataObj.LoginUser stays unset.
            if (bfbqf.Func.Datetime.DateTimeDiff(loginRet.LastCheckTime, loginRet.LoginTime) < 100)
            {
                MsgBox.ShowErrorBox(Hash.Base64_Decoding("5ZCM5LiA5biQ5Y+35ZCM5LiA5pe26Ze05Y+q6IO95LiA5Lq655m75b2V77yB77yB77yBCuWmguaenOaCqOS4iuasoeW8guW4uOmAgOWHuueoi+W6j++8jOivtzEtMuWIhumSn+WQjuWwneivlemHjeaWsOeZu+W9leOAgg==", Encoding.UTF8));
                return;
            }

            // Only charged accounts are checked for expiry; an account with Charges false passes
            // whatever its ExpireTime and reaches the message below.
            if (loginRet.Charges && loginRet.ExpireTime < DateTime.Now)
            {
                MsgBox.ShowErrorBox(Hash.Base64_Decoding("5oKo55qE6LSm5Y+35L2/55So5pe26Ze05bey5Yiw77yM6K+36IGU57O75a6i5pyN57ut6LS544CC", Encoding.UTF8));
                return;
            }

            // The username is saved only after every refusal check has passed.
            Config.WriteReg("username", TextUsername.Text);
            if(!loginRet.Charges)
            {
                // 免费账户 弹出提示信息
                MsgBox.ShowErrorBox(Hash.Base64_Decoding("5pmu6YCa6LSm5Y+355So5oi35Y+q5Y+v5Lul4oCc6ZmQ5pe25L2/55SoMTDliIbpkp/jgIHpmZDliLblj5HpgIExMOadoeefreS/oeOAgeS4jeaUr+aMgeWvvOWHuuaVsOaNruWKn+iDveKAne+8jOiLpeaDs+aXoOmZkOWItuS9v+eUqOivt+iBlOezu+Wuouacjei0reS5sOOAgg==", Encoding.UTF8));

            }
            // Accounts with Charges false also reach this point after the message, so they are
            // logged in too.
            DataObj.LoginUser = loginRet.LoginUser;
            this.DialogResult = DialogResult.OK;
        }

        private void ButtonCancel_Click(object sender, EventArgs e) { this.DialogResult = DialogResult.Cancel; }

        /// <summary>
        /// Every link label shares this handler, and the target comes from the clicked label's Tag.
        /// </summary>
        private void LinkLabel_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NetWork.OpenLink(((LinkLabel)sender).Tag);
        }
    }
}
