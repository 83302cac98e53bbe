using System.Drawing;

namespace Country
{
	/// <summary>
	/// A flag bitmap together with the file it was read from, so that a tree node can find its image
	/// by the file name.
	/// </summary>
	public class ImageHandler
	{
		private Bitmap m_Bitmap;
		private string m_csPath = "";

		public void setBMP(Bitmap bmp)
		{
			m_Bitmap = bmp;
		}

		public void setPath(string path)
		{
			m_csPath = path;
		}

		public string getPath()
		{
			return m_csPath;
		}
	}
}
