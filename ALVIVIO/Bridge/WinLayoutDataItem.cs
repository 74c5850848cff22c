/*
 * Describes one print layout with values that are set only in the constructors: its ID, icon
 * bitmap, name, type, template type and orientation, plus a WinRollPaperLayoutIconInfo carrying
 * large and small icon areas, a rotation and width-to-height ratios for roll paper. Both classes
 * expose their state only through Get methods, so a caller builds the icon info first and passes
 * it into the WinLayoutDataItem constructor. Neither class holds native memory: their dispose and
 * finalize paths reach empty release methods, so Dispose and the finalizer free nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using CNPSPAR;

//ロール紙レイアウトアイコン情報クラス
public class WinRollPaperLayoutIconInfo : IDisposable
{
    /// <summary>
    /// 有効範囲
    /// </summary>
    private ValueType mLargeRollPaperArea;

    /// <summary>
    /// 分類枠範囲
    /// </summary>
    private ValueType mLargeFixedRatioArea;

    /// <summary>
    /// 有効範囲
    /// </summary>
    private ValueType mSmallRollPaperArea;

    /// <summary>
    /// 分類枠範囲
    /// </summary>
    private ValueType mSmallFixedRatioArea;

    /// <summary>
    /// 回転方向
    /// </summary>
    private EVRAVIK_ROTATE_TYPE mRotate;

    /// <summary>
    /// 大型レイアウト幅:高さ
    /// </summary>
    private double mLargeIconRatio;

    /// <summary>
    /// 小型レイアウト幅:高さ
    /// </summary>
    private double mSmallIconRatio;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public WinRollPaperLayoutIconInfo(
        ValueType inLargeRollPaperArea,
        ValueType inLargeFixedRatioArea,
        ValueType inSmallRollPaperArea,
        ValueType inSmallFixedRatioArea,
        EVRAVIK_ROTATE_TYPE inRotate,
        double inLargeRatio,
        double inSmallRatio)
    {
        // The four areas arrive boxed as ValueType and are kept as those same boxes, so each
        // getter returns the box and the caller must unbox it to its actual struct type; unboxing
        // to any other type throws InvalidCastException.
        mLargeRollPaperArea = inLargeRollPaperArea;
        mLargeFixedRatioArea = inLargeFixedRatioArea;
        mSmallRollPaperArea = inSmallRollPaperArea;
        mSmallFixedRatioArea = inSmallFixedRatioArea;
        mRotate = inRotate;
        mLargeIconRatio = inLargeRatio;
        mSmallIconRatio = inSmallRatio;
    } //public WinRollPaperLayoutIconInfo(ValueType inLargeRollPaperArea,ValueType inLargeFixedRatioArea,ValueType inSmallRollPaperArea,ValueType inSmallFixedRatioArea,EVRAVIK_ROTATE_TYPE inRotate,double inLargeRatio,double inSmallRatio)

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public WinRollPaperLayoutIconInfo()
    {
    } //public WinRollPaperLayoutIconInfo()

    /// <summary>
    /// デストラクタ
    /// </summary>
    private void ReleaseOnDispose()
    {
    }

    /// <summary>
    /// ファイナライザ
    /// </summary>
    private void ReleaseOnFinalize()
    {
    }

    /// <summary>
    /// Returns null if the parameterless constructor was used, since that constructor sets no
    /// field; the same holds for the other three area getters, and both ratios then read 0.
    /// </summary>
    public ValueType GetLargeRollPaperArea()
    {
        return mLargeRollPaperArea;
    } //public ValueType GetLargeRollPaperArea()

    public ValueType GetLargeFixedRatioArea()
    {
        return mLargeFixedRatioArea;
    } //public ValueType GetLargeFixedRatioArea()

    public ValueType GetSmallRollPaperArea()
    {
        return mSmallRollPaperArea;
    } //public ValueType GetSmallRollPaperArea()

    public ValueType GetSmallFixedRatioArea()
    {
        return mSmallFixedRatioArea;
    } //public ValueType GetSmallFixedRatioArea()

    public CS_ROTATE_TYPE GetRotate()
    {
        // The cast keeps the numeric value, so a rotation maps to the CS_ROTATE_TYPE member with
        // the same number; after the default constructor it yields the value 0.
        return (CS_ROTATE_TYPE)(mRotate);
    } //public CS_ROTATE_TYPE GetRotate()

    public double GetLargeRatio()
    {
        return mLargeIconRatio;
    } //public double GetLargeRatio()

    public double GetSmallRatio()
    {
        return mSmallIconRatio;
    } //public double GetSmallRatio()

    /// <summary>
    /// The finalizer reaches only the empty ReleaseOnFinalize, so it frees nothing; Dispose serves
    /// to take the object off the finalization queue.
    /// </summary>
    ~WinRollPaperLayoutIconInfo()
    {
        Dispose(false);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            ReleaseOnDispose();
        }
        else
        {
            ReleaseOnFinalize();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}; //public class WinRollPaperLayoutIconInfo

/// <summary>
///WinFormアプリケーションから利用する、レイアウト情報定義クラス
///
/// C++/CLI用クラス
/// </summary>
public class WinLayoutDataItem : IDisposable //レイアウトデータ内の情報定義
{
    /// <summary>
    /// レイアウトID
    /// </summary>
    private uint mLayoutID;

    /// <summary>
    /// アイコン画像
    /// </summary>
    private BitmapSource mIconBitmap;

    /// <summary>
    /// レイアウト名
    /// </summary>
    private string mLayoutName;

    /// <summary>
    /// レイアウトタイプ
    /// </summary>
    private CS_LAYOUT_TYPE mLayoutType;

    /// <summary>
    /// レイアウト貼り付けタイプ
    /// </summary>
    private CS_LAYOUT_TEMPLATE_TYPE mTemplateType;

    /// <summary>
    /// レイアウト向き
    /// </summary>
    private CS_LAYOUT_ORIENTATION mOrientation;

    /// <summary>
    /// May be null, which is how the default constructor leaves it and what the main constructor
    /// stores if given null.
    /// </summary>
    private WinRollPaperLayoutIconInfo mRollPaperLayoutIconInfo; //ロール紙レイアウト時のアイコン情報

    private void ReleaseOnDispose()
    {
    }

    private void ReleaseOnFinalize()
    {
    }

    /// <summary>
    /// Stores every argument without checks, so a null bitmap, name or icon info passes through
    /// unchanged to the getters.
    /// </summary>
    public WinLayoutDataItem(uint inLayoutID, BitmapSource inIconBitmap, string inLayoutName, CS_LAYOUT_TYPE inLayoutType, CS_LAYOUT_TEMPLATE_TYPE inLayoutTemplateType, CS_LAYOUT_ORIENTATION inOrientation, WinRollPaperLayoutIconInfo inRollPaperLayoutIconInfo)
    {
        mLayoutID = inLayoutID;
        mIconBitmap = inIconBitmap;
        mLayoutName = inLayoutName;
        mLayoutType = inLayoutType;
        mTemplateType = inLayoutTemplateType;
        mOrientation = inOrientation;
        mRollPaperLayoutIconInfo = inRollPaperLayoutIconInfo;
    } //public WinLayoutDataItem(uint inLayoutID,BitmapSource inIconBitmap,string inLayoutName,CS_LAYOUT_TYPE inLayoutType,CS_LAYOUT_TEMPLATE_TYPE inLayoutTemplateType,CS_LAYOUT_ORIENTATION inOrientation,WinRollPaperLayoutIconInfo inRollPaperLayoutIconInfo)

    /// <summary>
    /// Leaves the ID 0, the references null and each enum at its zero value.
    /// </summary>
    public WinLayoutDataItem()
    {
    } //public WinLayoutDataItem()

    public uint GetLayoutID()
    {
        return mLayoutID;
    } //public uint GetLayoutID()

    /// <summary>
    /// Returns the same BitmapSource instance the constructor received, shared with the caller
    /// rather than copied.
    /// </summary>
    public BitmapSource GetIconBitmap()
    {
        return mIconBitmap;
    } //public BitmapSource GetIconBitmap()

    public string GetLayoutName()
    {
        return mLayoutName;
    } //public string GetLayoutName()

    public CS_LAYOUT_TYPE GetLayoutType()
    {
        return mLayoutType;
    } //public CS_LAYOUT_TYPE GetLayoutType()

    public CS_LAYOUT_TEMPLATE_TYPE GetLayoutTemplateType()
    {
        return mTemplateType;
    } //public CS_LAYOUT_TEMPLATE_TYPE GetLayoutTemplateType()

    public CS_LAYOUT_ORIENTATION GetOrientation()
    {
        return mOrientation;
    } //public CS_LAYOUT_ORIENTATION GetOrientation()

    /// <summary>
    /// ロール紙レイアウト時のアイコン情報
    /// </summary>
    /// <returns></returns>
    public WinRollPaperLayoutIconInfo GetRollPaperLayoutIconInfo()
    {
        // Disposing this item does not dispose the returned icon info, so whoever created that
        // object stays responsible for disposing it.
        return mRollPaperLayoutIconInfo;
    } //public WinRollPaperLayoutIconInfo GetRollPaperLayoutIconInfo()

    ~WinLayoutDataItem()
    {
        Dispose(false);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            ReleaseOnDispose();
        }
        else
        {
            ReleaseOnFinalize();
        }
    }

    /// <summary>
    /// Only suppresses finalization; ReleaseOnDispose is empty, so the bitmap and icon info
    /// references stay set after Dispose.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
} //public class WinLayoutDataItem
