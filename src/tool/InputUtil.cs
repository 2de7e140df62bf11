/*
 * Attaches input filters to Sunny.UI text boxes. KeyPress handlers block a typed character by
 * setting Handled to true. The TextChanged handlers in TextBoxValueRange, InputNotHanzi and
 * InputOnlyUrl rewrite the whole text, which also catches pasted content that bypasses KeyPress.
 * Each call adds new handlers, so calling a method twice on the same box makes them run twice.
 * Rewriting Text inside TextChanged raises the event again, but a second pass produces the same
 * string, so it settles.
 */
using Sunny.UI;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BelriBex.tool
{
    public static class InputUtil
    {

        /// <summary>
        /// 输入仅为数字
        /// </summary>
        public static void InputOnlyNum(UITextBox textBox)
        {
            textBox.KeyPress += (object sender, KeyPressEventArgs e) =>
            {
                // char.IsNumber accepts any Unicode numeric character, not just 0 to 9; full-width
                // digits and superscripts pass too. Backspace (8) also passes.
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            };
        }


        /// <summary>
        /// 输入仅为Hex
        /// </summary>
        public static void InputOnlyHEX(UITextBox textBox)
        {
            textBox.KeyPress += (object sender, KeyPressEventArgs e) =>
            {
                // 48 to 57 are '0' to '9', 65 to 70 are 'A' to 'F', and 97 to 102 are 'a' to 'f'.
                // Every other character except backspace and delete is suppressed.
                if ((e.KeyChar >= 48 && e.KeyChar <= 57) || //数字
                                    (e.KeyChar >= 65 && e.KeyChar <= 70) || //大写字母
                                    (e.KeyChar >= 97 && e.KeyChar <= 102) || //小写字母
                                    (e.KeyChar == 0x08) || //退格
                                    (e.KeyChar == 0x7F)) //Delete
                {

                }
                else
                {
                    e.Handled = true;
                }
            };
        }

        /// <summary>
        /// This is the same filter as InputOnlyHEX. The two methods differ only in the casing of
        /// their names.
        /// </summary>
        public static void InputOnlyHex(UITextBox textBox)
        {
            textBox.KeyPress += (object sender, KeyPressEventArgs e) =>
            {
                if ((e.KeyChar >= 48 && e.KeyChar <= 57) || //数字
                                    (e.KeyChar >= 65 && e.KeyChar <= 70) || //大写字母
                                    (e.KeyChar >= 97 && e.KeyChar <= 102) || //小写字母
                                    (e.KeyChar == 0x08) || //退格
                                    (e.KeyChar == 0x7F)) //Delete
                {

                }
                else
                {
                    e.Handled = true;
                }
            };
        }

        /// <summary>
        /// 输入仅为Hex或者空格
        /// </summary>
        public static void InputOnlyHexOrSpace(UITextBox textBox)
        {
            textBox.KeyPress += (object sender, KeyPressEventArgs e) =>
            {
                // This is the hex set of InputOnlyHEX plus the space, 32, so input such as "0A FF"
                // can be typed.
                if ((e.KeyChar >= 48 && e.KeyChar <= 57) || //数字
                                   (e.KeyChar >= 65 && e.KeyChar <= 70) || //大写字母
                                   (e.KeyChar >= 97 && e.KeyChar <= 102) || //小写字母
                                   (e.KeyChar == 0x08) || //退格
                                   (e.KeyChar == 0x7F)
                                   || (e.KeyChar == (char)32)
                                   ) //Delete
                {

                }
                else
                {
                    e.Handled = true;
                }
            };
        }

        /// <summary>
        /// 字符格式处理
        /// </summary>
        public static void InputAll(UITextBox textBox)
        {
            textBox.KeyPress += (object sender, KeyPressEventArgs e) =>
            {
              
                    // Handlers run in subscription order on one event args object. A handler added
                    // earlier that set Handled to true is overridden here, so the key goes
                    // through.
                    e.Handled = false;
                    
              
            };
        }

        /// <summary>
        /// 数值范围
        /// </summary>
        public static void TextBoxValueRange(UITextBox textBox, int MinVal, int MaxVal, int maxLength)
        {
            // Upper limits are already enforced while typing, so losing focus only raises a value
            // below MinVal. For example, with MinVal 1, "0" becomes "1". An empty box is left
            // empty.
            textBox.LostFocus += (object sender, EventArgs e) =>
            {
                if (textBox.Text == "")
                {
                    return;
                }
                if (int.Parse(textBox.Text) < MinVal)
                {
                    textBox.Text = MinVal.ToString();
                }

            };
            // Keeps only ASCII digits, clamps to MaxVal, then cuts the result to maxLength. For
            // example, with MaxVal 65535 and maxLength 5, "12a3" becomes "123" and "70000" becomes
            // "65535".
            textBox.TextChanged += (object sender, EventArgs e) =>
            {
                if (textBox.Text == "")
                {
                    return;
                }
                StringBuilder str = new StringBuilder();
                foreach (var item in textBox.Text.ToCharArray())
                {
                    if (item >= 48 && item <= 57)
                    {
                        str.Append(item);
                    }
                }
                Console.WriteLine(str.ToString());
                var text = str.ToString();
                //防止超出int长度
                text = text.Length > 9 ? text.Substring(0, 9) : text;
                string msg = "";
                if (text.Length > 0)
                {
                    try
                    {
                        int value = int.Parse(text);
                        if (value <= MaxVal )
                        {
                            msg = value.ToString();
                        }
                        else
                        {
                            msg = MaxVal.ToString();
                        }

                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        msg = "";
                    }
                }


                // If maxLength is shorter than the clamped number, only its leading digits remain.
                // For example, "65535" with maxLength 3 becomes "655".
                textBox.Text = msg.Length > maxLength ? msg.Substring(0, maxLength) : msg;
                // The caret is moved to the end only when the value was clamped to exactly MaxVal.
                if (MaxVal.ToString().Equals(textBox.Text))
                {
                    textBox.SelectionStart = textBox.Text.Length;//光标始终在最后
                }

            };
            //输入仅为数字
            textBox.KeyPress += (object sender, KeyPressEventArgs e) =>
            {
                // The same digit-only key filter as InputOnlyNum. TextChanged above still handles
                // pasted text.
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            };
        }

        /// <summary>
        /// 禁止汉字输入
        /// </summary>
        public static void InputNotHanzi(UITextBox textBox)
        {
            textBox.KeyPress += (object sender, KeyPressEventArgs e) =>
            {
                // '!' to '~' is 33 to 126, so the plain space (32) is blocked along with every
                // non-ASCII character.
                if ((e.KeyChar >= '!' && e.KeyChar <= '~') //输入可见ASCII
                    || (e.KeyChar == (char)8) //退格
                    || (e.KeyChar == (char)127))//删除键
                {

                }
                else
                {
                    e.Handled = true;
                }
            };
            textBox.TextChanged += (object sender, EventArgs e) =>
            {
                string userStr = textBox.Text;
                StringBuilder result = new StringBuilder();
                foreach (char c in userStr.ToCharArray())
                {
                    int charCode = c;

                    // Keeps characters from 33 to 126, and converts their full-width forms to them.
                    // Other characters, the full-width space and period among them, are removed.
                    if ((charCode >= 33 && charCode <= 126) || (charCode > 65280 && charCode < 65375))
                    {
                        if (charCode > 65280 && charCode < 65375)
                        {
                            // 65248 (0xFEE0) is the offset between full-width forms 65281 to 65374
                            // and ASCII 33 to 126. For example, full-width '１' (65297) becomes '1'
                            // (49).
                            result.Append((char)(c - 65248));
                        }
                        else
                        {
                            switch (charCode)
                            {
                                case 12288:
                                    continue;//全角空格
                                case 12290:
                                    continue;//全角.
                            }
                            result.Append(c);
                        }

                    }
                }
                // The filtered text replaces the old text, so pasted Chinese characters and spaces
                // disappear.
                textBox.Text = result.ToString();


            };
        }

        /// <summary>
        /// 串口输入仅支持url输入格式
        /// </summary>
        public static void InputOnlyUrl(UITextBox textBox)
        {
            textBox.KeyPress += (object sender, KeyPressEventArgs e) =>
            {
                // Space is blocked, and the four extra characters listed here already lie in the
                // '!' to '~' range.
                if ((e.KeyChar >= '!' && e.KeyChar <= '~') //输入可见ASCII
                    || (e.KeyChar == (char)8) //退格
                    || (e.KeyChar == (char)127)//删除键
                    || (e.KeyChar == (char)39)////输入 ' 号 因为输入的时候带个 ''号
                     || (e.KeyChar == (char)44)//输入，
                    || (e.KeyChar == (char)43)//输入‘+’，
                    || (e.KeyChar == (char)58)////输入‘：’，
                    )//删除键
                {

                }
                else
                {
                    e.Handled = true;
                }
            };
            textBox.TextChanged += (object sender, EventArgs e) =>
            {
                string userStr = textBox.Text;
                StringBuilder result = new StringBuilder();
                foreach (char c in userStr.ToCharArray())
                {
                    int charCode = c;

                    // Characters 33 to 126, their full-width forms and the full-width period pass.
                    // The full-width ones are converted. In the switch, ', comma, + and : are
                    // dropped, so these characters are removed by TextChanged even though KeyPress
                    // lets them in.
                    if ((charCode >= 33 && charCode <= 126) || (charCode > 65280 && charCode < 65375) || charCode == 12290)
                    {
                        if (charCode > 65280 && charCode < 65375)
                        {
                            result.Append((char)(c - 65248));

                        }
                        else
                        {
                            switch (charCode)
                            {
                                case 12288:
                                    continue;//全角空格
                                case 39:
                                    continue;////输入 ' 号 因为输入的时候带个 ''号
                                case 44:
                                    continue;//输入，
                                case 43:
                                    continue;//输入‘+’，
                                case 58:
                                    continue;////输入‘：’，
                                case 12290:
                                    // 12290 is the ideographic full stop, which Chinese input
                                    // methods produce for '.'. For example, "a。b" becomes "a.b".
                                    result.Append('.');//全角.输入法转换成 英文.
                                    continue;
                                default:
                                    result.Append(c);
                                    continue;
                            }
                        }

                    }
                }
                // The rewritten text replaces the old text, so pasted text that contains commas or
                // colons loses them.
                textBox.Text = result.ToString();


            };

        }


    }



}
