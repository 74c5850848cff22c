/*
 * Converts points, rectangles and line thicknesses between device pixels and WPF
 * device-independent units for one target visual. A single instance is created lazily and shared
 * through Current, and SetVisual chooses the visual. Until a non-null visual is set, every
 * conversion returns its input unchanged. Once one is set, each call looks up the visual's
 * PresentationSource again and uses its CompositionTarget's TransformToDevice or
 * TransformFromDevice matrix. If the visual has no presentation source, the conversion throws.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Media;

namespace QUADAVAN.Util
{
    /// <summary>
    /// 描画デバイスのピクセル単位とWPFでのピクセル単位を相互に変換するためのユーティリティ メソッドを提供する
    /// </summary>
    internal class PixelScaleUtility
    {
        /// <summary>
        /// PixelScaleUtility クラスの単独インスタンス
        /// </summary>
        private static PixelScaleUtility _current;

        /// <summary>
        /// ユーティリティクラスが対象とするウィンドウ
        /// </summary>
        private Visual _root;

        /// <summary>
        /// PixelScaleUtility クラスのインスタンスを取得する
        /// </summary>
        public static PixelScaleUtility Current
        {
            get
            {
                if (_current == null)
                    _current = new PixelScaleUtility();
                return _current;
            }
        }

        /// <summary>
        /// ユーティリティクラスが対象とするウィンドウを指定する
        /// </summary>
        /// <param name="visual"></param>
        public void SetVisual(Visual visual)
        {
            // Null is accepted and turns every conversion back into a pass-through. Nothing checks
            // that the visual is displayed yet, so a problem shows up only on the next conversion.
            _root = visual;
        }

        /// <summary>
        /// PixelScaleUtility クラスのインスタンスを初期化する
        /// </summary>
        private PixelScaleUtility()
        {
        }

        /// <summary>
        /// 指定した点のデバイス単位をWPFのピクセル単位に変換する
        /// </summary>
        /// <param name="devicePt">変換する点のデバイス座標</param>
        /// <returns>WPFピクセル単位の座標</returns>
        public Point DeviceToWpf(Point devicePt)
        {
            if (_root == null)
                return devicePt;
            CompositionTarget ct = GetCompositionTarget();
            // For example, at 144 DPI TransformFromDevice scales by 1/1.5, so device (150, 300)
            // becomes (100, 200).
            return ct.TransformFromDevice.Transform(devicePt);
        }

        /// <summary>
        /// 指定した矩形のデバイス単位をWPFのピクセル単位に変換する
        /// </summary>
        /// <param name="deviceRect">変換する矩形のデバイス座標</param>
        /// <returns>WPFピクセル単位の矩形座標</returns>
        public Rect DeviceToWpf(Rect deviceRect)
        {
            if (_root == null)
                return deviceRect;
            CompositionTarget ct = GetCompositionTarget();
            // Mapping only two corners assumes the matrix has no rotation or skew. The Rect(Point,
            // Point) constructor orders the corners, so width and height come out non-negative.
            Point topLeft = ct.TransformFromDevice.Transform(deviceRect.TopLeft);
            Point bottomRight = ct.TransformFromDevice.Transform(deviceRect.BottomRight);
            return new Rect(topLeft, bottomRight);
        }

        /// <summary>
        /// 指定した点のWPFのピクセル単位をデバイスのピクセル単位に変換する
        /// </summary>
        /// <param name="wpfPt">変換する点のWPF座標</param>
        /// <returns>デバイスピクセル単位の座標</returns>
        public Point WpfToDevice(Point wpfPt)
        {
            if (_root == null)
                return wpfPt;
            CompositionTarget ct = GetCompositionTarget();
            return ct.TransformToDevice.Transform(wpfPt);
        }

        /// <summary>
        /// 指定した矩形のWPFのピクセル単位をデバイスのピクセル単位に変換する
        /// </summary>
        /// <param name="wpfRect">変換する矩形のWPF座標</param>
        /// <returns>デバイスピクセル単位の矩形座標</returns>
        public Rect WpfToDevice(Rect wpfRect)
        {
            if (_root == null)
                return wpfRect;
            CompositionTarget ct = GetCompositionTarget();
            Point topLeft = ct.TransformToDevice.Transform(wpfRect.TopLeft);
            Point bottomRight = ct.TransformToDevice.Transform(wpfRect.BottomRight);
            return new Rect(topLeft, bottomRight);
        }

        /// <summary>
        /// デバイス単位の線幅をWPFピクセル単位の線幅に変換する
        /// </summary>
        /// <param name="deviceThickness">変換する線幅座標</param>
        /// <returns>ピクセル単位の線幅</returns>
        public Double DeviceThicknessToWpfThickness(Double deviceThickness)
        {
            if (_root == null)
                return deviceThickness;
            CompositionTarget ct = GetCompositionTarget();
            // The thickness is fed in on both axes and the smaller scaled value is kept. With
            // factors 1/1.5 and 1/1.25, 3 becomes min(2, 2.4) = 2.
            Point devicePt = new Point(deviceThickness, deviceThickness);
            Point wpfPt = ct.TransformFromDevice.Transform(devicePt);
            return (wpfPt.X > wpfPt.Y) ? wpfPt.Y : wpfPt.X;
        }

        /// <summary>
        /// WPFピクセル単位の線幅をデバイス単位の線幅に変換する
        /// </summary>
        /// <param name="wpfThickness">変換する線幅座標</param>
        /// <returns>デバイス単位の線幅</returns>
        public Double WpfThicknessToDeviceThickness(Double wpfThickness)
        {
            if (_root == null)
                return wpfThickness;
            CompositionTarget ct = GetCompositionTarget();
            Point wpfPt = new Point(wpfThickness, wpfThickness);
            // The same minimum rule applies in this direction: with factors 1.5 and 1.25, 2
            // becomes min(3, 2.5) = 2.5.
            Point devicePt = ct.TransformToDevice.Transform(wpfPt);
            return (devicePt.X > devicePt.Y) ? devicePt.Y : devicePt.X;
        }

        /// <summary>
        /// 対象が表示されているディスプレイ装置のX軸とY軸の解像度比率を取得する
        /// </summary>
        public Double GetXYratio()
        {
            // This goes through DeviceToWpf, so with no visual set the point stays (1,1) and the
            // ratio is 1. Equal scaling on both axes also gives 1.
            Point pt = DeviceToWpf(new Point(1, 1));
            return pt.X / pt.Y;
        }

        /// <summary>
        /// 現在のウィンドウにおけるコンポジション先を取得する
        /// </summary>
        [EnvironmentPermission(SecurityAction.Demand, Unrestricted = true)]
        private CompositionTarget GetCompositionTarget()
        {
            // The source is resolved on every call instead of being cached, so the visual must be
            // in a displayed tree each time. A visual that has been removed from its window makes
            // the next conversion throw.
            PresentationSource ps = PresentationSource.FromVisual(_root);
            if (ps == null)
                throw new Exception("PixelScaleUtility.GetCompositionTarget : PresentationSourceの取得失敗");
            CompositionTarget ct = ps.CompositionTarget;
            if (ct == null)
                throw new Exception("PixelScaleUtility.GetCompositionTarget : CompositionTargetの取得失敗");
            return ct;
        }
    }
}
