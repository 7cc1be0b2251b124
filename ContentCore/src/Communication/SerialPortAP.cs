/*
 * A SerialPort whose Dispose first disposes the base class's private internalSerialStream field,
 * which it finds by reflection, and ignores any error from that step. It then runs the normal
 * SerialPort disposal.
 */
namespace ContentCore.Communication
{
    using System.IO;
    using System.IO.Ports;
    using System.Reflection;


    /// <summary>
    /// COM端口
    /// </summary>
    public class SerialPortAP : SerialPort
    {
        protected override void Dispose(bool disposing)
        {
            // 得到 SerialPort的 internalSerialStream 并 Dispose，这个字段是作为内部流来实现操作。
            FieldInfo fieldInfo = typeof(SerialPort).GetField("internalSerialStream",
                BindingFlags.Instance | BindingFlags.NonPublic);
            // If the field is missing or null, this step is skipped.
            if (fieldInfo?.GetValue(this) is Stream serialStream)
            {
                try
                {
                    serialStream.Dispose();
                }
                catch
                {
                    // no point in checking or logging on this
                }
            }
            base.Dispose(disposing);
        }      
    }
}
