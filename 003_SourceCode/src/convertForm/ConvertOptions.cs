using CONVERT2FLASHLib;

namespace WordFlashPoint
{
	internal class CConvertOptions
	{
		
		public static CGeneral General
		{
			get{return CConvertOptions.general;}
			set{ CConvertOptions.general= value;}
		}
		public static CSettings Settings
		{
			get{return CConvertOptions.settings;}
			set{ CConvertOptions.settings= value;}
		}
		private static CSettings settings= new CSettings();
		private static CGeneral general= new CGeneral();
	}
	internal class CSettings
	{
		private short flashVersion;
		private short frameRate;
		private int backgroundColor;
		private int JpegQuality;
		private bool addPreloader;
		private bool compressed;
		private bool CoverPageAsDoc;
		private bool CoverPageAsImage;
		
		public short FlashVersion
		{
			get{return flashVersion;}
			set{flashVersion = value;}
		}
		public short FrameRate
		{
			get{return frameRate;}
			set{frameRate = value;}
		}
		public int BackgroundColor
		{
			set {backgroundColor = value;}
			get{return backgroundColor;}
		}
		public int JPEGQuality
		{
			set {JpegQuality = value;}
			get{return JpegQuality;}
		}
		
		public bool AddPreloader
		{
			get{return addPreloader;}
			set{addPreloader = value;}
		}
		public bool Compressed
		{
			get{return compressed;}
			set{compressed = value;}
		}
		public bool coverPageAsDoc
		{
			get{return CoverPageAsDoc;}
			set{CoverPageAsDoc = value;}
		}
		public bool coverPageAsImage
		{
			get{return CoverPageAsImage;}
			set{CoverPageAsImage = value;}
		}
	}
}
