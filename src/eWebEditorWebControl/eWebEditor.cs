/*
 * Renders a web control made of a hidden form field followed by an iframe that loads an editor
 * page, passing that page the field's ID and the chosen style in the query string. On postback,
 * Text reads the content back from the posted hidden field. A value assigned to Text is held
 * separately and only used when rendering.
 */
using System.Web;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace eWebEditorWebControl
{
    /// <summary>
    /// 编辑器控件类
    /// </summary>
    [ToolboxData("<{0}:eWebEditor runat=server></{0}:eWebEditor>")]
    [DefaultProperty("Text")]
    public class eWebEditor:WebControl
    {
        [Localizable(true)]
        [Description("文本编辑器的文本.")]
        [Category("文本编辑器选项")]
        [Bindable(true)]
        [DefaultValue("")]
        public string Text
        {
            get
            {
                // Looks up the hidden field by its fixed ID, giving an empty string when the form
                // lacks it, as on a first request.
                string posted=HttpContext.Current.Request.Form["EditTexteditValue"];
                return posted==null?"":posted;
            }
            set
            {
                // Only RenderContents reads this stored value; the getter still returns the posted
                // form value.
                myvalue = value;
            }
        }

        [Localizable(true)]
        [Description("风格样式.")]
        [Category("文本编辑器选项")]
        [Bindable(true)]
        public EditStyle MyStyle
        {
            get
            {
                return mystyle;
            }
            set
            {
                mystyle = value;
            }
        }
        private string defaultfolder = "eWebEditor";
        [DefaultValue("")]
        [Description("所在的文件夹路径.")]
        [Localizable(true)]
        [Category("文本编辑器选项")]
        public string Folder
        {
            get
            {
                return defaultfolder;
            }
            set
            {
                defaultfolder = value;
            }
        }
        EditStyle mystyle;
        string myvalue;
        HiddenField EditTextedit = new HiddenField();
        protected override void RenderContents(HtmlTextWriter output)
        {
            // Folder is taken from the site root and MyStyle is written as its enum name, so the
            // defaults with coolblue give src
            // '/eWebEditor/ewebeditor.htm?id=EditTexteditValue&style=coolblue'.
            string iframe = "\r\n \r\n <IFRAME ID='eWebEditor' src='/" + Folder + "/ewebeditor.htm?id=EditTexteditValue&style=" + MyStyle + "' frameborder='0' scrolling='no' width='99%' height='350'></IFRAME>\r\n";
            // This ID must equal the id in the query string and the form key Text reads.
            this.EditTextedit.ID = "EditTexteditValue";
            // An assigned value takes precedence; otherwise the posted content is echoed back so
            // it survives a postback.
            EditTextedit.Value = myvalue==null?Text:myvalue;
            this.EditTextedit.RenderControl(output);
            output.Write(iframe);
        }
    }
    /// <summary>
    /// 编辑器风格
    /// </summary>
    public enum EditStyle
    {
        /// <summary>
        /// 迷你
        /// </summary>
        mini,
        /// <summary>
        /// 酷蓝
        /// </summary>
        coolblue,
        /// <summary>
        /// 白蓝
        /// </summary>
        blue,
        /// <summary>
        /// 银灰
        /// </summary>
        gray,
        /// <summary>
        /// 浅绿
        /// </summary>
        light,
        /// <summary>
        /// 小3D
        /// </summary>
        style3d,
        /// <summary>
        /// 弹出
        /// </summary>
        popup,
        /// <summary>
        /// 大红
        /// </summary>
        red,
        /// <summary>
        /// 嫩绿
        /// </summary>
        yellow
    }

}
