using System.Drawing;

namespace Repli
{
    /// <summary>
    /// A sender Form1 has answered: their name, their message and their contact's picture, if any.
    /// </summary>
    public class received
    {
        public string Name;
        public string Message;
        public Bitmap Pic;
    }
}
