using System.Globalization;
using System.Resources;

namespace Fenrofen.ZH.Melverel.Validate.WebFormCheck.Properties
{
    /// <summary>
    /// 强类型资源类 用于查找本地化的字符串
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources
    {

        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        /// <summary>
        /// 此类使用的缓存 ResourceManager 实例
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("Fenrofen.ZH.Melverel.Validate.WebFormCheck.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 资源查找时使用的区域性
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// 验证脚本 validate4
        /// </summary>
        internal static string validate4
        {
            get { return ResourceManager.GetString("validate4", resourceCulture); }
        }

        /// <summary>
        /// Validation 资源
        /// </summary>
        internal static string Validation
        {
            get { return ResourceManager.GetString("Validation", resourceCulture); }
        }
    }
}
