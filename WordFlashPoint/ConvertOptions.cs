/*
 * Holds the conversion options in one static, shared place. CConvertOptions exposes one CGeneral
 * and one CSettings instance, which the progress form reads through
 * CConvertOptions.General.OutputPath. CGeneral in turn owns a CLMSSettings. Each class is a plain
 * set of get/set properties, with no checks on the values assigned.
 */
using CONVERT2FLASHLib;

namespace WordFlashPoint
{
	/// <summary>
	/// Both instances are created by static initializers, so readers find non-null objects until a
	/// setter replaces them; a replacement is then seen by every later reader.
	/// </summary>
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
		/// <summary>
		/// The only non-zero default in CSettings; every other numeric and bool field starts at 0
		/// or false until it is set.
		/// </summary>
		private int backgroundColor = 0xFFFFFF;
		private int jpegQuality;
		private bool addPreloader;
		private bool compressed;
		private bool coverPageAsDoc;
		private bool coverPageAsImage;
		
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
			set {jpegQuality = value;}
			get{return jpegQuality;}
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
		public bool CoverPageAsDoc
		{
			get{return coverPageAsDoc;}
			set{coverPageAsDoc = value;}
		}
		public bool CoverPageAsImage
		{
			get{return coverPageAsImage;}
			set{coverPageAsImage = value;}
		}
	}
	internal class CGeneral
	{
		/// <summary>
		/// String options start as "" rather than null, so they can be concatenated or compared
		/// without null checks unless null is assigned later.
		/// </summary>
		private string outputPath = "";
		private string outputFormat = "";
		private string outputFileName = "";
		private bool createDirectory;
		private bool singleSWFPerPage;
		private bool lmsSupport;
		private string coverPageImage = "";
		private string backPageImage = "";
		/// <summary>
		/// Created eagerly, so General.LMSSettings can be read before anything has been assigned to
		/// it.
		/// </summary>
		private CLMSSettings lmsSettings = new CLMSSettings();
		
		public string OutputPath
		{
			get{return outputPath;}
			set{outputPath = value;}
		}
		public string OutputFormat
		{
			get{return outputFormat;}
			set{outputFormat = value;}
		}
		public string OutputFileName
		{
			get{return outputFileName;}
			set{outputFileName = value;}
		}
		public bool CreateDirectory
		{
			get{return createDirectory;}
			set{createDirectory = value;}
		}
		public bool SingleSWFPerPage
		{
			get{return singleSWFPerPage;}
			set{singleSWFPerPage = value;}
		}
		public bool LMSSupport
		{
			get{return lmsSupport;}
			set{lmsSupport = value;}
		}
		public string CoverPageImage
		{
			get{return coverPageImage;}
			set{coverPageImage = value;}
		}
		public string BackPageImage
		{
			get{return backPageImage;}
			set{backPageImage = value;}
		}
		public CLMSSettings LMSSettings
		{
			get{return lmsSettings;}
			set{lmsSettings = value;}
		}
	}
	/// <summary>
	/// Every field starts as "" and stays free-form text; LessonDuration is held as a string too,
	/// with no parsing or range check.
	/// </summary>
	internal class CLMSSettings
	{
		private string courseType = "";
		private string courseTitle = "";
		private string lessonTitle = "";
		private string description = "";
		private string keywords = "";
		private string lessonDuration = "";
		
		public string CourseType
		{
			get{return courseType;}
			set{courseType = value;}
		}
		public string CourseTitle
		{
			get{return courseTitle;}
			set{courseTitle = value;}
		}
		public string LessonTitle
		{
			get{return lessonTitle;}
			set{lessonTitle = value;}
		}
		public string Description
		{
			get{return description;}
			set{description = value;}
		}
		public string Keywords
		{
			get{return keywords;}
			set{keywords = value;}
		}
		public string LessonDuration
		{
			get{return lessonDuration;}
			set{lessonDuration = value;}
		}
	}
}
