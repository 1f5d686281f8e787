namespace 泰拉瑞亚各种ID查询器1._3._5._3.Properties
{
    /// <summary>
    /// 强类型资源类，读取 Resources.resx 中的名称列表与分类列表。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("泰拉瑞亚各种ID查询器1._3._5._3.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string TextFile1
        {
            get { return ResourceManager.GetString("TextFile1"); }
        }

        internal static string 小怪ID
        {
            get { return ResourceManager.GetString("小怪ID"); }
        }

        internal static string BUFF中文ID查询器
        {
            get { return ResourceManager.GetString("BUFF中文ID查询器"); }
        }

        internal static string 物品分类
        {
            get { return ResourceManager.GetString("物品分类"); }
        }

        internal static string NPC分类
        {
            get { return ResourceManager.GetString("NPC分类"); }
        }

        internal static string BUFF分类
        {
            get { return ResourceManager.GetString("BUFF分类"); }
        }
    }
}
