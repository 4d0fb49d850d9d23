namespace WinQRAssistant.Properties
{
  /// <summary>
  /// 强类型资源类，用于查找本地化的字符串等。
  /// </summary>
  internal class Resources
  {
    private static global::System.Resources.ResourceManager resourceMan;

    internal static global::System.Resources.ResourceManager ResourceManager
    {
      get
      {
        if (resourceMan == null)
        {
          resourceMan = new global::System.Resources.ResourceManager("WinQRAssistant.Properties.Resources", typeof(Resources).Assembly);
        }
        return resourceMan;
      }
    }

    /// <summary>
    /// 更新日志。
    /// </summary>
    internal static string UPLOG
    {
      get { return ResourceManager.GetString("UPLOG"); }
    }

    /// <summary>
    /// zxing.dll 的内容。
    /// </summary>
    internal static byte[] zxing
    {
      get { return (byte[])ResourceManager.GetObject("zxing"); }
    }
  }
}
