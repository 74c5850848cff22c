/*
 * These classes receive the flattened values of a print-schema property through ProcessProperty,
 * which ProcessChildProperty calls once per psf:Value with the local name, the prefix and the raw
 * text. Each class compares the local name with fixed strings, converts numbers with
 * Convert.ToInt32 and stores the results in fields behind read-only properties. Unknown names are
 * ignored and the prefix is never used. Static Name and NamespaceUri fields pair each class with a
 * property name and a namespace URI. A conversion failure propagates out of ProcessProperty, so
 * GetPropertyObject then returns null instead of a partly filled object.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;

namespace CyroVex
{
    /// <summary>
    /// Offset and size of a rectangle, each 0 until its value arrives. ProcessProperty is virtual,
    /// so subclasses can handle more names.
    /// </summary>
    public class PrintArea : IPropertyObject
    {
        protected int _offsetx=0;
        protected int _offsety=0;
        protected int _width=0;
        protected int _height=0;

        public int Width
        {
            get{ return _width; }
        }
        public int Height
        {
            get{ return _height; }
        }
        public int OffsetX
        {
            get{ return _offsetx; }
        }
        public int OffsetY
        {
            get { return _offsety; }
        }

        /// <summary>
        /// Always returns true, even for names it does not match. An empty value, which
        /// ProcessChildProperty passes for a psf:Value without text, makes Convert.ToInt32 throw a
        /// FormatException, while a null value would give 0.
        /// </summary>
        public virtual Boolean ProcessProperty(String propertyName, String propertyPrefix, String value)
        {
            if( propertyName == "OffsetX" )
            {
                _offsetx = Convert.ToInt32(value);
            }
            else if( propertyName == "OffsetY" )
            {
                _offsety = Convert.ToInt32(value);
            }
            else if( propertyName == "Width")
            {
                _width = Convert.ToInt32(value);
            }
            else if ( propertyName == "Height")
            {
                _height = Convert.ToInt32(value);
            }
            return true;
        }
    }

    /// <summary>
    /// Adds only Name and NamespaceUri; values are read exactly as in PrintArea.
    /// </summary>
    public class BorderlessPrintArea : PrintArea
    {
        public static String Name = "BorderlessPrintArea";
        public static String NamespaceUri = PrintSchemaNamespace.GarlaZo;
    }

    /// <summary>
    /// Same layout as BorderlessPrintArea under another property name.
    /// </summary>
    public class BorderlessGuaranteedArea : PrintArea
    {
        public static String Name = "BorderlessGuaranteedArea";
        public static String NamespaceUri = PrintSchemaNamespace.GarlaZo;
    }

    /// <summary>
    /// Splits incoming values between its own width and height and the four origin and extent
    /// members of _area, which the Origin and Extent getters read back.
    /// </summary>
    public class ImageableSize : IPropertyObject
    {
        public Area _area;
        public int _width=0;
        public int _height=0;

        private const String IMAGEABLESIZE_WIDTH = "ImageableSizeWidth";
        private const String IMAGEABLESIZE_HEIGHT = "ImageableSizeHeight";
        private const String ORIGIN_WIDTH = "OriginWidth";
        private const String ORIGIN_HEIGHT = "OriginHeight";
        private const String EXTENT_WIDTH = "ExtentWidth";
        private const String EXTENT_HEIGHT = "ExtentHeight";

        /// <summary>
        /// Already prefixed, so the lookup helpers match it exactly and never consult NamespaceUri.
        /// </summary>
        public static String Name = "psk:PageImageableSize";
        public static String NamespaceUri = PrintSchemaNamespace.Psk;

        public int Width
        {
            get { return _width; }
        }
        public int Height
        {
            get { return _height; }
        }

        public int OriginWidth
        {
            get{ return _area.originWidth; }
        }

        public int OriginHeight
        {
            get{ return _area.originHeight; }
        }

        public int ExtentWidth
        {
            get{ return _area.extentWidth; }
        }

        public int ExtentHeight
        {
            get{ return _area.extentHeight; }
        }

        /// <summary>
        /// Each value overwrites the last, so if a name occurs twice in the property tree the later
        /// one in document order wins.
        /// </summary>
        public virtual Boolean ProcessProperty(String propertyName, String propertyPrefix, String value)
        {
            if( propertyName == IMAGEABLESIZE_WIDTH)
            {
                _width = Convert.ToInt32(value);
            }
            else if( propertyName == IMAGEABLESIZE_HEIGHT)
            {
                _height = Convert.ToInt32(value);
            }
            else if( propertyName == ORIGIN_WIDTH)
            {
                _area.originWidth = Convert.ToInt32(value);
            }
            else if( propertyName == ORIGIN_HEIGHT)
            {
                _area.originHeight = Convert.ToInt32(value);
            }
            else if( propertyName == EXTENT_WIDTH)
            {
                _area.extentWidth = Convert.ToInt32(value);
            }
            else if( propertyName == EXTENT_HEIGHT)
            {
                _area.extentHeight = Convert.ToInt32(value);
            }
            return true;
        }
    }

    /// <summary>
    /// Same scheme as ImageableSize, with pixel-size names for its own width and height and
    /// _imageableArea holding the origin and extent.
    /// </summary>
    public class PageOutputImageablePixelSize : IPropertyObject
    {
        public ImageableArea _imageableArea;
        public int _width=0;
        public int _height=0;

        private const String IMAGEABLEPIXELSIZE_WIDTH = "ImageablePixelSizeWidth";
        private const String IMAGEABLEPIXELSIZE_HEIGHT = "ImageablePixelSizeHeight";
        private const String ORIGIN_WIDTH = "OriginWidth";
        private const String ORIGIN_HEIGHT = "OriginHeight";
        private const String EXTENT_WIDTH = "ExtentWidth";
        private const String EXTENT_HEIGHT = "ExtentHeight";

        public static String Name = "PageOutputImageablePixelSize";
        public static String NamespaceUri = PrintSchemaNamespace.GarlaZo;

        public int Width
        {
            get { return _width; }
        }
        public int Height
        {
            get { return _height; }
        }

        public int OriginWidth
        {
            get{ return _imageableArea.originWidth; }
        }

        public int OriginHeight
        {
            get{ return _imageableArea.originHeight; }
        }

        public int ExtentWidth
        {
            get{ return _imageableArea.extentWidth; }
        }

        public int ExtentHeight
        {
            get{ return _imageableArea.extentHeight; }
        }

        public virtual Boolean ProcessProperty(String propertyName, String propertyPrefix, String value)
        {
            if( propertyName == IMAGEABLEPIXELSIZE_WIDTH)
            {
                _width = Convert.ToInt32(value);
            }
            else if( propertyName == IMAGEABLEPIXELSIZE_HEIGHT)
            {
                _height = Convert.ToInt32(value);
            }
            else if( propertyName == ORIGIN_WIDTH)
            {
                _imageableArea.originWidth = Convert.ToInt32(value);
            }
            else if( propertyName == ORIGIN_HEIGHT)
            {
                _imageableArea.originHeight = Convert.ToInt32(value);
            }
            else if( propertyName == EXTENT_WIDTH)
            {
                _imageableArea.extentWidth = Convert.ToInt32(value);
            }
            else if( propertyName == EXTENT_HEIGHT)
            {
                _imageableArea.extentHeight = Convert.ToInt32(value);
            }
            return true;
        }        
    }

    /// <summary>
    /// Keeps only a Version number; other names are ignored.
    /// </summary>
    public class CalibrationPatternPrint : IPropertyObject
    {
        protected int _version=0;

        public int Version
        {
            get{ return _version; }
        }

        public virtual Boolean ProcessProperty(String propertyName, String propertyPrefix, String value)
        {
            if( propertyName == "Version")
            {
                _version = Convert.ToInt32(value);
            }
            return true;
        }

        public static String Name = "CalibrationPatternPrint";
        public static String NamespaceUri = PrintSchemaNamespace.GarlaZo;
    }

    /// <summary>
    /// Holds the raw media size name, the offsets and a media size id, which starts at 260 and is
    /// treated as unset while it keeps that value.
    /// </summary>
    public class CDRTrayInfo : IPropertyObject
    {
        protected String _mediasize;
        protected int _offsetx=0;
        protected int _offsety=0;
        /// <summary>
        /// 260 is both the start value and the fallback, so even an explicit MediaSizeId of 260 is
        /// followed by a table lookup from MediaSize.
        /// </summary>
        protected int _mediaSizeId=260;
        protected bool _lookupTableUsed = false;
        public static String Name = "CDRTrayInfo";
        public static String NamespaceUri = PrintSchemaNamespace.GarlaZo;

        public String MediaSize
        {
            get{ return _mediasize; }
        }

        public int OffsetX
        {
            get{ return _offsetx; }
        }

        public int OffsetY
        {
            get{ return _offsety; }
        }
        /// <summary>
        /// Media Size is passed on as a secondary source for filling mediasizeid member, if we have the table flag
        /// for media size id extraction not set, because MediaSizeId gets processed BEFORE MediaSize often
        /// since it alphabetically precede the Mediasize. 
        /// _lookupTableUsed is false at this point. we will go through the table now in “Get” call since we are sure
        /// at that point we will access MediaSize as well.
        /// 
        /// After getting the media size id or setting default value, we set the flag to block further finding even if
        /// get function is called many time.
        /// </summary>
        public int MediaSizeId
        {
            get 
            {
                // MediaSize must hold more than one character. Example: psk:ISOA4 is looked up as
                // ISOA4, while a name without a colon is looked up whole because IndexOf returns
                // -1 and Substring(0) keeps everything.
                if (_mediaSizeId == 260 && !_lookupTableUsed && MediaSize != null && MediaSize.Length > 1 )
                {
                    _lookupTableUsed = true;
                    string Temp = MediaSize;
                    Temp = Temp.Substring((Temp.IndexOf(":") + 1));
                    // On a miss, TryGetValue writes 0 into _mediaSizeId, so the next line restores
                    // 260.
                    if (!(PageMediaSizeLookup.Table.TryGetValue(Temp, out _mediaSizeId)))
                    {
                        _mediaSizeId = 260;
                    }
                }
                return _mediaSizeId; 
            }
        }

        /// <summary>
        /// A MediaSizeId value set here takes precedence over the table lookup unless it is 260.
        /// </summary>
        public virtual Boolean ProcessProperty(String propertyName, String propertyPrefix, String value)
        {
            if( propertyName == "MediaSize" )
            {
                _mediasize = value;
            }
            else if( propertyName == "OffsetX")
            {
                _offsetx = Convert.ToInt32(value);
            }
            else if( propertyName == "OffsetY")
            {
                _offsety = Convert.ToInt32(value);
            }
            else if( propertyName == "MediaSizeId")
            {
                _mediaSizeId = Convert.ToInt32(value);
            }
            return true;
        }

    }

    /// <summary>
    /// Stores the three text values exactly as given, including empty strings; each one stays null
    /// when the property has no value with that name.
    /// </summary>
    public class JobOptimalDestinationColorProfile : IPropertyObject
    {
        protected String _profile = null;
        protected String _profiledata = null;
        protected String _path = null;

        public static String Name = "JobOptimalDestinationColorProfile";
        public static String NamespaceUri = PrintSchemaNamespace.GarlaZo;

        public String Profile
        {
            get { return _profile; }
        }

        public String ProfileData
        {
            get { return _profiledata; }
        }
        
        public String Path
        {
            get { return _path; }
        }

        public virtual Boolean ProcessProperty(String propertyName, String propertyPrefix, String value)
        {
            if (propertyName == "Profile")
            {
                _profile = value;
            }
            else if (propertyName == "ProfileData")
            {
                _profiledata = value;
            }
            else if (propertyName == "Path")
            {
                _path = value;
            }
            return true;
        }
    }
    /// <summary>
    /// Keeps only the default media type text for borderless printing; other names are ignored.
    /// </summary>
    public class PhotoMediaInfo : IPropertyObject
    {
        protected String _borderlessmediatype;

        public String BorderlessPrintDefaultMediaType
        {
            get{ return _borderlessmediatype; }
        }

        public virtual Boolean ProcessProperty(String propertyName, String propertyPrefix, String value)
        {
            if( propertyName == "BorderlessPrintDefaultMediaType" )
            {
                _borderlessmediatype = value;
            }
            return true;
        }

        public static String Name = "PhotoMediaInfo";
        public static String NamespaceUri = PrintSchemaNamespace.GarlaZo;
    }

	/// <summary>
	/// Keeps the VerifyJobRotate90 value as raw text without conversion, and null when the property
	/// has no such value.
	/// </summary>
	public class VerifyJobRotate90 : IPropertyObject
	{
		public VerifyJobRotate90() {}

		protected String _verifyJobRotate90;

		public String Value
		{
			get{ return _verifyJobRotate90; }
		}

		/// <summary>
		/// Returns true whether or not the name matched.
		/// </summary>
		public virtual Boolean ProcessProperty(String propertyname, String propertyPrefix, String value)
		{
			if (propertyname == "VerifyJobRotate90")
			{
				_verifyJobRotate90 = value;
			}
			return true;
		}

		public static String Name = "VerifyJobRotate90";
		public static String NamespaceUri = PrintSchemaNamespace.GarlaZo;
	}
}
