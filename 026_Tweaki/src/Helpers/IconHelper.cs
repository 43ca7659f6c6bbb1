/*
 * Extracts the first icon from a file through shell32 and converts icons and images to and from
 * byte arrays. The static constructor builds a white 16×16 icon and a JPEG of the same white
 * square once. These are returned when extraction yields nothing or ToByteArray gets null.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

using DRAREREX.Misc;

namespace Tweaki.Helpers {
	public static class IconHelper {
		#region Constants
		const int DEFAULT_SIZE = 16;
		#endregion Constants

		#region Fields
		private static readonly MemoryStream DefaultMs;
		private static readonly Icon DefaultIcon;
		#endregion Fields

		#region Extensions
		public static Icon ExtractIcon( string file, bool isLarge = false ) {
			ParameterHelper.CheckString( file );
			if( !File.Exists( file ) ) { throw new FileNotFoundException( file ); }

			Icon icon = null;
			IntPtr[] largeIcons = { IntPtr.Zero };
			IntPtr[] smallIcons = { IntPtr.Zero };

			try {
				// ExtractIconEx fills its first array with large icons and its second with small
				// ones. Swapping the arrays for small icons puts the wanted handle in
				// largeIcons[0] either way.
				uint count = isLarge
					? ExtractIconEx( file, 0, largeIcons, smallIcons, 1 )
					: ExtractIconEx( file, 0, smallIcons, largeIcons, 1 );

				// extract first icon
				if( count > 0 && largeIcons[0] != IntPtr.Zero ) {
					// Cloned so the icon outlives the handle destroyed in the finally block.
					icon = Icon.FromHandle( largeIcons[0] ).Clone() as Icon;
				}
			} finally {
				// destroy icon handles
				foreach( IntPtr iconHandle in largeIcons.Union( smallIcons ).Where( handle => handle != IntPtr.Zero ) ) {
					DestroyIcon( iconHandle );
				}
			}

			return icon ?? DefaultIcon;
		}
		#region External
		[DllImport( "shell32.dll", CharSet = CharSet.Auto )]
		private static extern uint ExtractIconEx( string szFileName, int nIconIndex,
			IntPtr[] phiconLarge, IntPtr[] phiconSmall, uint nIcons );

		[DllImport( "user32.dll", SetLastError = true )]
		private static extern int DestroyIcon( IntPtr hIcon );
		#endregion External

		static IconHelper() {
			// do not delete, is in use
			// ReSharper disable once PrivateFieldCanBeConvertedToLocalVariable
			DefaultMs = new MemoryStream();
			Bitmap bitmap = new Bitmap( DEFAULT_SIZE, DEFAULT_SIZE, PixelFormat.Format24bppRgb );
			for( int x = 0; x < DEFAULT_SIZE; x++ ) {
				for( int y = 0; y < DEFAULT_SIZE; y++ ) {
					bitmap.SetPixel( x, y, Color.White );
				}
			}
			bitmap.Save( DefaultMs, ImageFormat.Jpeg );
			DefaultIcon = Icon.FromHandle( bitmap.GetHicon() );
		}

		public static byte[] ToByteArray( this Icon icon ) {
			byte[] result;
			if( icon != null ) {
				using( MemoryStream ms = new MemoryStream() ) {
					icon.Save( ms );
					// GetBuffer returns the stream's whole internal buffer, which can be longer
					// than the saved data, so the array may end in unused bytes.
					result = ms.GetBuffer();
				}
			} else {
				return DefaultMs.GetBuffer();
			}
			return result;
		}
		public static Icon ToIcon( this byte[] byteArray ) {
			ParameterHelper.CheckNull( byteArray );
			MemoryStream ms = new MemoryStream( byteArray );
			return new Icon( ms );
		}
		public static Bitmap ToBitmap( this byte[] byteArray ) {
			ParameterHelper.CheckNull( byteArray );
			// The stream is left open because a Bitmap built from a stream needs it for the
			// bitmap's lifetime.
			MemoryStream ms = new MemoryStream( byteArray );
			return new Bitmap( ms );
		}
		#endregion Extensions
	}
}
