using System;
using System.Data ;
using System.Windows.Forms;
using System.Drawing ;
using System.Drawing.Printing ;

namespace Ixdalin.Brivavia.LoggingApplication.Client
{
	internal class PrinterHelper
	{
		/// <summary>
		/// Current print position on the page; every draw with height increments advances it, and
		/// it is not reset between pages by this class.
		/// </summary>
		private float				yPosition ;
		private Graphics			graphics ;
		private float				topMargin ;
		/// <summary>
		/// Y offset below the headers on page 1; GetRowIndexAtStartOfPage replays layout from here,
		/// so it must be set before any later page is computed.
		/// </summary>
		private float				initialYOffset ;
		
		/// <summary>
		/// The area printed on. Mono's printer graphics reports an empty visible clip, so the
		/// page bounds stand in for it there.
		/// </summary>
		private RectangleF			clipBounds ;
		
		public PrinterHelper(Graphics graphics, float topMargin, float initialYOffset, RectangleF pageBounds){
			this.graphics = graphics;
			this.clipBounds = graphics.VisibleClipBounds.IsEmpty ? pageBounds : graphics.VisibleClipBounds;
			this.yPosition = clipBounds.Top + topMargin;
			this.topMargin = topMargin;
			this.initialYOffset = initialYOffset;
		}

		public void IncrementYPosition( float increment )
		{
			yPosition += increment;
		}

		public float YPosition
		{
			get
			{
				return yPosition;
			}
		}

		public SizeF DrawStringToPrinter(string text, Font font, int fieldNumber, float[] fieldWidths, bool wrapping){
			return DrawStringToPrinterInternal( text, font, fieldNumber, fieldWidths, true, false, wrapping );
		}

		public void PrintPageNumber( int pageNumber, Font font ){
			float drawingWidth			= clipBounds.Width;
			string text 				= String.Format( "-{0}-", pageNumber.ToString() );
			SizeF  stringSize			= graphics.MeasureString( text, font );
			float x				 		= (drawingWidth - stringSize.Width) / 2.0f;
			// Placed in the top margin, just above where content starts.
			float y				 		= (clipBounds.Top + topMargin) - stringSize.Height;
			RectangleF stringBounds		= new RectangleF( x, y, stringSize.Width, stringSize.Height );

			// draw footer
			graphics.DrawString( text, font, Brushes.Black, stringBounds );
		}

		/// <summary>
		/// Draws one row of fields side by side, then advances by the tallest field, so a wrapped
		/// cell pushes the whole row down.
		/// </summary>
		public SizeF DrawStringArrayToPrinter(string[] textArray, Font font, float[] fieldWidths, bool wrapping){
			SizeF maxSize = new SizeF(0,0);
			SizeF measuredArea;

			for( int index = 0; index < fieldWidths.Length; index++ ){
				measuredArea = DrawStringToPrinterInternal( textArray[index], font, index, fieldWidths, false, false, wrapping );

				if( measuredArea.Height > maxSize.Height )
					maxSize.Height	= measuredArea.Height;
			}
			yPosition += maxSize.Height;
			return maxSize;
		}

		public void DrawGridToPrinter(DataGrid grid, Font headerFont, Font dataFont, DataGridTableStyle tableStyle, int pageNumber, PrintRange printRange ){
			// Page 1 records its start position; later pages reuse it when recomputing where they
			// begin.
			if( pageNumber == 1 )
				initialYOffset				= yPosition;

			// determine required number of pages for print range, laid out from page 1's start as
			// GetRowIndexAtStartOfPage lays it out, whichever page this is
			float pageStartYPosition		= yPosition;
			yPosition						= initialYOffset;
			int numberOfRequiredPages		= CalculateGridRequiredPages( grid, headerFont, dataFont, tableStyle, printRange );
			yPosition						= pageStartYPosition;
			int nrColumns					= tableStyle.GridColumnStyles.Count;

			// get the relative widths of the columns in the table style		
			float[] relativeFieldWidths		= GetRelativeFieldWidths( grid, tableStyle );
			DataView view					= (DataView)grid.DataSource;

			// print the column headings
			string[] headerTextArray		= new string[nrColumns];

			int index=0;
			for( index = 0; index < nrColumns; index++ )
				headerTextArray[index]		= tableStyle.GridColumnStyles[index].HeaderText;

			DrawStringArrayToPrinter( headerTextArray, headerFont, relativeFieldWidths, false );

			// determine the row to start printing at
			int rowIndexAtStartOfPage		= GetRowIndexAtStartOfPage( grid, headerFont, dataFont, tableStyle, pageNumber, printRange );

			// determine the row we will stop printing at
			int rowIndexAtEndOfPage			= 0;
			// The last page has no following page to ask for its first row, so it runs to the end
			// of the view.
			if( pageNumber < numberOfRequiredPages )
				rowIndexAtEndOfPage			= GetRowIndexAtStartOfPage( grid, headerFont, dataFont, tableStyle, pageNumber + 1, printRange );
			else
				rowIndexAtEndOfPage			= view.Count;

			// render rows and fields to page
			for( int rowIndex = rowIndexAtStartOfPage; rowIndex < rowIndexAtEndOfPage; rowIndex++ ){
				// should this row be printed
				if( MustPrint( grid, rowIndex, printRange ) ){
					DataRow dataRow			= view[rowIndex].Row;
					string[] textArray		= GetRowValues( tableStyle, nrColumns, dataRow );

					DrawStringArrayToPrinter( textArray, dataFont, relativeFieldWidths, true );
				}
			} 
		}

		/// <summary>
		/// Must lay out rows exactly as DrawGridToPrinter does, or page counts and page starts
		/// disagree. An empty view still yields one page.
		/// </summary>
		public int CalculateGridRequiredPages(DataGrid grid, Font headerFont, Font dataFont, DataGridTableStyle tableStyle, PrintRange printRange ){
			float currentYPosition			= yPosition;

			// get the relative widths of the columns in the table style		
			float[] relativeFieldWidths		= GetRelativeFieldWidths( grid, tableStyle );
			int nrColumns					= tableStyle.GridColumnStyles.Count;

			SizeF measuredArea;
			int nrCurrentRows				= 0;
			int nrRequiredPages				= 1;

			DataView view					= (DataView)grid.DataSource;
			bool newPage					= true;

			while( nrCurrentRows < view.Count ){
				DataRow dataRow				= view[nrCurrentRows].Row;

				// print the column headings if new page
				if( newPage ){
					newPage					= false;
					string[] textArray		= new string[nrColumns];
					for( int index = 0; index < nrColumns; index++ )
						textArray[index]	= tableStyle.GridColumnStyles[index].HeaderText;

					measuredArea			= MeasureStringArrayOnPrinter( textArray, headerFont, relativeFieldWidths, false );
					currentYPosition		+= measuredArea.Height;
				}

				// should this row be printed
				if( MustPrint( grid, nrCurrentRows, printRange ) ){
					string[] textArray		= GetRowValues( tableStyle, nrColumns, dataRow );

					measuredArea			= MeasureStringArrayOnPrinter( textArray, dataFont, relativeFieldWidths, true );

					// A row taller than a whole page would loop forever here, since it never fits
					// and is never skipped.
					if( (currentYPosition + measuredArea.Height) > clipBounds.Height ){
						// no more space on this page - calculate the starting point for the next page
						newPage					= true;
						// Later pages restart at the top margin, unlike page 1 which starts at
						// yPosition.
						currentYPosition		= clipBounds.Top + topMargin;
						nrRequiredPages++;
					}
					else {
						// add draw this row and move to the next
						currentYPosition		+= measuredArea.Height;
						nrCurrentRows++;
					}
				}
				else{
					// skip row
					nrCurrentRows++;
				}
			}

			return nrRequiredPages;
		}

		private SizeF DrawStringToPrinterInternal(string text, Font font, int fieldNumber, float[] fieldWidths, bool incrementYPos, bool measureOnly, bool wrapping){
			float drawingWidth			= clipBounds.Width;
			// Column share of the printable width, e.g. 0.25 of 800 gives 200; zero-width columns
			// are neither measured nor drawn.
			float fieldDrawingWidth			= drawingWidth * fieldWidths[ fieldNumber ];
			SizeF measuredArea			= new SizeF(0,0);

			if( fieldDrawingWidth != 0 ){
				// calculate the X position of this field
				float x						= 0;
				if( fieldNumber > 0 ){
					for( int index = 0; index < fieldNumber; index++ )
						x	+= (fieldWidths[index] * drawingWidth);
				}

				// LayoutArea is the maximum size rectangle for this field
				// Height is of no consequence since we are specifying InfiniteExtend to determine
				// the height based upon the text and wrapping
				SizeF layoutArea			= new SizeF( fieldDrawingWidth, 0 );
				if( wrapping ){
					// measure what is printed
					measuredArea			= graphics.MeasureString( text, font, layoutArea );
				}
				else{
					// measure what is printed
					StringFormat format		= new StringFormat();
					format.FormatFlags		= StringFormatFlags.NoWrap;
					measuredArea			= graphics.MeasureString( text, font, layoutArea, format );
				}

				RectangleF stringBounds		= new RectangleF( x, yPosition, measuredArea.Width, measuredArea.Height );

				if( !measureOnly ){
					// draw
					graphics.DrawString( text, font, Brushes.Black, stringBounds );
				}
		
				if( incrementYPos )
					yPosition	+= measuredArea.Height;
			}
			return measuredArea;
		}

		private SizeF MeasureStringOnPrinter(string text, Font font, int fieldNumber, float[] fieldWidths, bool wrapping){
			return DrawStringToPrinterInternal( text, font, fieldNumber, fieldWidths, false, true, wrapping );
		}

		private SizeF MeasureStringArrayOnPrinter(string[] textArray, Font font, float[] fieldWidths, bool wrapping){
			SizeF maxSize = new SizeF(0,0);
			SizeF measuredArea;

			for( int index = 0; index < fieldWidths.Length; index++ ){
				measuredArea			= DrawStringToPrinterInternal( textArray[index], font, index, fieldWidths, false, true, wrapping );
				if( measuredArea.Height > maxSize.Height )
					maxSize.Height		= measuredArea.Height;
			}

			return maxSize;
		}

		/// <summary>
		/// Converts column pixel widths to fractions summing to 1, e.g. 100, 300 becomes 0.25,
		/// 0.75. All-zero widths divide by zero and give NaN.
		/// </summary>
		private float[] GetRelativeFieldWidths(DataGrid grid, DataGridTableStyle tableStyle){
			int nrColumns					= tableStyle.GridColumnStyles.Count;
			float[] fieldWidths				= new float[ nrColumns ];

			// calculate the combined width of all fields
			float combinedFieldWidth		= 0 ;
			for( int index = 0; index < nrColumns; index++ ) {
				fieldWidths[index]			= tableStyle.GridColumnStyles[index].Width ;
				combinedFieldWidth			+= fieldWidths[index];
			}

			for( int index = 0; index < nrColumns; index++ ){
				fieldWidths[index]			= fieldWidths[index] / combinedFieldWidth;
			}
			return fieldWidths;
		}

		private string[] GetRowValues(DataGridTableStyle tableStyle, int nrColumns, DataRow dataRow ){
			string[] textArray				= new string[nrColumns];

			int index = 0;
			for( index = 0; index < nrColumns; index++ ){
				DataGridColumnStyle columnStyle	= tableStyle.GridColumnStyles[index];

				if( Convert.IsDBNull( dataRow[columnStyle.MappingName] ) )
					textArray[index]			= "";
				else
					textArray[index]			= dataRow[columnStyle.MappingName].ToString();
			}
			return textArray;
		}

		/// <summary>
		/// Recomputes from page 1 each call, so printing n pages costs roughly n squared layout
		/// passes.
		/// </summary>
		private int GetRowIndexAtStartOfPage(DataGrid grid, Font headerFont, Font dataFont, DataGridTableStyle tableStyle, int pageNumber, PrintRange printRange ){
			// start calculation at 1 (if new page - then 0).
			float currentYPosition			= initialYOffset;
			// Page 1 returns before the loop, so view[0] is never read for an empty grid on page
			// 1; later pages assume at least one row.
			if( pageNumber == 1 )
				return 0;

			// get the relative widths of the columns in the table style		
			float[] relativeFieldWidths		= GetRelativeFieldWidths( grid, tableStyle );
			int nrColumns					= tableStyle.GridColumnStyles.Count;
			
			SizeF measuredArea;
			int nrCurrentRows				= 0;
			int nrRequiredPages				= 1;

			DataView view					= (DataView)grid.DataSource;
			bool newPage					= true;

			do{ 
				DataRow dataRow				= view[nrCurrentRows].Row;

				// print the column headings if new page
				if( newPage ){
					newPage					= false;
					string[] textArray		= new string[nrColumns];
					for( int index = 0; index < nrColumns; index++ )
						textArray[index]	= tableStyle.GridColumnStyles[index].HeaderText;

					measuredArea			= MeasureStringArrayOnPrinter( textArray, headerFont, relativeFieldWidths, false );
					currentYPosition		+= measuredArea.Height;
				}

				// should this row be printed
				if( MustPrint( grid, nrCurrentRows, printRange ) ){
					string[] textArray		= GetRowValues( tableStyle, nrColumns, dataRow );

					measuredArea			= MeasureStringArrayOnPrinter( textArray, dataFont, relativeFieldWidths, true );

					if( (currentYPosition + measuredArea.Height) > clipBounds.Height ){
						// no more space on this page - calculate the starting point for the next page
						newPage					= true;
						currentYPosition		= clipBounds.Top + topMargin;
						nrRequiredPages++;

						if( nrRequiredPages == pageNumber ){
							// we have calculated the start at the point
							return nrCurrentRows;
						}
					}
					else {
						// add draw this row and move to the next
						currentYPosition		+= measuredArea.Height;
						nrCurrentRows++;
					}
				}
				else{
					// skip row
					nrCurrentRows++;
				}
			} while( nrCurrentRows < view.Count );
			// Reached when the view ends before the requested page starts.
			return -1;
		}

		private bool MustPrint(DataGrid grid, int rowIndex, PrintRange printRange ){
			bool mustPrint = true;
			// For PrintRange.Selection only selected rows count; every other range prints all
			// rows.
			if( printRange == PrintRange.Selection && !grid.IsSelected( rowIndex ) )
				mustPrint = false;

			return mustPrint;
		}
	}
}
