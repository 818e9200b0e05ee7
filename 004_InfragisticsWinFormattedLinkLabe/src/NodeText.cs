/*
 * Lays out one inline text node into line items for the formatted label, and later turns those
 * items into text elements. PositionSelf gets the node's font and checks the measurement cache. It
 * then either splits the text into alternating whitespace and non-whitespace runs (TextLayoutInfo)
 * and packs runs into lines with FitLine, or walks the text directly and adds one item per run.
 * Items from FitLine carry a TextElemDef that counts references on the shared TextLayoutInfo,
 * which CleanUpLineItem disposes, with any font it owns, once that count reaches zero.
 * NodeTextCache keeps metrics, run boundaries, widths and word sizes between layouts; edits clear
 * parts of it, and a font or rendering-mode change clears it all.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Permissions;

namespace Infragistics.Win.FormattedLinkLabel
{
    // Represents an HTML text block
    // <text>string</text>
    internal class NodeText : NodeInline
    {
        /// <summary>
        /// Raw text of the node; it is null when built through the parameterless constructor, which
        /// GetNodeText and PrefixCaretPositionCount allow for.
        /// </summary>
        private string text;

        /// <summary>
        /// Null until the first layout or after a full reset; PositionSelf treats a non-null cache
        /// as ownerOwnsFont and reuses its arrays when Widths is set.
        /// </summary>
        private NodeTextCache nodeTextCache;

        public NodeText()
            : this(null)
        {
        }

        public NodeText(string text)
        {
            this.text = text;
        }

        public virtual string Text
        {
            get { return this.text; }
            // Only the run arrays are dropped on change, so font metrics and the per-word size
            // dictionary survive a text edit.
            set 
            { 
                this.text = value;
                this.ResetMeasurementCache( TextMeasureCacheCategory.WidthsWordsAndSpaces );
            }
        }

        /// <summary>
        /// In raw mode the text is appended verbatim; otherwise it passes through Parser.EscapeText
        /// first, and a null text appends nothing.
        /// </summary>
        protected override void GetNodeText( StringBuilder appendStringBuilder, bool raw )
        {
            string node = this.Text;

            if ( null != node )
            {
                if ( raw)
                    appendStringBuilder.Append( node );
                else
                    appendStringBuilder.Append(Parser.EscapeText(node, true));
            }
        }

        protected override void ResolveSelfAppearance( ref AppearanceData appData, ref ResolveAppearanceContext info )
        {
            // When trimming is still being requested, it is resolved here as None and its bit is
            // cleared; XOR clears it because the test above proves the bit is set, so the base
            // resolution no longer supplies a value for it.
            if ( (int)AppearancePropFlags.TextTrimming == ((int)AppearancePropFlags.TextTrimming & (int)info.flags) )
            {
                appData.TextTrimming = Infragistics.Win.TextTrimming.None;
                info.flags = info.flags ^ AppearancePropFlags.TextTrimming;
            }

            base.ResolveSelfAppearance( ref appData, ref info );
        }

        public override void CreateUIElement( ref PositionElementsInfo info, ItemBase itemArg )
        {
            TextSectionUIElement textElem;

            // The item comes from either FitLine (ItemInfo is a TextElemDef over a word range) or
            // the per-run path (ItemInfo is null and textRange holds characters), which picks the
            // branch below.
            TextLineItem lineItem = (TextLineItem)itemArg;

            TextElemDef itemInfo = lineItem.ItemInfo as TextElemDef;

            IMETextStyle imeTextStyle = (null == this.StyleIfAllocated) ? IMETextStyle.None : this.StyleIfAllocated.IMETextStyle;

            if ( null != itemInfo )
            {
                // The word range is inclusive, so with run starts {0,2,4,5}, words 1..2 give
                // characters 2 to 4 (start 2, length 3).
                string textToDraw = itemInfo.textInfo.GetText( itemInfo.startWordIndex, itemInfo.endWordIndex );
                textElem = lineItem.ContainerElemInfo.CreateTextElement( this, textToDraw, imeTextStyle );

                // We need to define the text range for editing operations.
                FormattedTextEditInfo editInfo = info.Cache.EditInfo;
                if ( null != editInfo )
                {
                    FormattedTextEditInfo.Range range = itemInfo.textInfo.GetCharacterRange( itemInfo.startWordIndex, itemInfo.endWordIndex );
                    textElem.CaretRange = range;
                }
            }
            else
            {
                // Per-run items store their characters directly, so the drawn text and caret range
                // both come from textRange.
                string textToDraw = this.text.Substring( lineItem.textRange.Start, lineItem.textRange.Length );
                textElem = lineItem.ContainerElemInfo.CreateTextElement( this, textToDraw, imeTextStyle );

                // We need to define the text range for editing operations.
                if ( null != info.Cache.EditInfo )
                    textElem.CaretRange = lineItem.textRange;

            }

            // The element takes the measured item size with its origin at 0,0.
            textElem.Rect = new Rectangle( 0, 0, lineItem.size.Width, lineItem.size.Height );

            lineItem.Elem = textElem;

            // Baseline measured from the element top; for example height 16 with a bottom-baseline
            // offset equal to a descent of 3 gives 13.
            textElem.textBaseLine = lineItem.size.Height - lineItem.Offset;
        }

        // when we add items we need to check to see if they fit on the same
        // line as the last elem. This is done in the FitLine function.
        public override LineItem TrimTrailingSpaces( ref PositionElementsInfo info, LineItem item )
        {
            // Items not ending in whitespace are kept as is, and an item that is nothing but
            // whitespace is dropped by returning null.
            if ( !item.EndsWithSpace )
                return item;

            if ( item.IsSpace )
                return null;

            TextElemDef itemInfo = item.ItemInfo as TextElemDef;

            if ( null != itemInfo )
            {
                // Runs alternate between whitespace and non-whitespace, so the last run here is
                // the trailing space; for example words 2..5 become 2..4, and a range that empties
                // is dropped.
                itemInfo.endWordIndex--;
                if ( itemInfo.endWordIndex < itemInfo.startWordIndex )
                    return null;

                float width = itemInfo.textInfo.MeasureWidth( ref info, itemInfo.startWordIndex, itemInfo.endWordIndex );
                // The exact span is measured and rounded up, so 40.3 becomes a width of 41.
                item.size.Width = (int)Math.Ceiling( width );
            }

            return item;
        }

        #region SplitStructureBasedOnBreakAbility
        // Start Text Wrapping ********************************************
        /// <summary>
        /// splits the last word into the last part so that if we ran out of width
        /// we can atleast put the last part onto the next line
        /// </summary>
        public override void SplitFromLastBreakPoint( ref PositionElementsInfo info, LineItem item, out LineItem item1, out LineItem item2 )
        {
            // By default the item stays whole and item2 is null, which tells the caller no split
            // was possible.
            item1 = item;
            item2 = null;

            TextElemDef itemInfo = item.ItemInfo as TextElemDef;

            if ( null == itemInfo )
                return;

            // The break point must lie strictly inside the range, and that run is left out of both
            // halves; for example words 0..4 with break point 3 give items 0..2 and 4..4.
            if ( itemInfo.lastBreakPoint > itemInfo.startWordIndex && itemInfo.lastBreakPoint < itemInfo.endWordIndex )
            {
                item1 = this.CreateLineItemHelper( itemInfo.textInfo, itemInfo.startWordIndex, itemInfo.lastBreakPoint - 1, ref info );
                item2 = this.CreateLineItemHelper( itemInfo.textInfo, 1 + itemInfo.lastBreakPoint, itemInfo.endWordIndex, ref info );
            }
        }

        /// <summary>
        /// Returns null for an empty range; otherwise it refreshes the widths of the range and
        /// builds an item from their sum.
        /// </summary>
        private LineItem CreateLineItemHelper( TextLayoutInfo textInfo, int startWordIndex, int endWordIndex, ref PositionElementsInfo info )
        {
            LineItem lineItem = null;

            if ( startWordIndex <= endWordIndex )
            {
                textInfo.ReMeasure( ref info, startWordIndex, endWordIndex );
                lineItem = this.CreateLineItem( textInfo, startWordIndex, endWordIndex, textInfo.GetWidth( startWordIndex, endWordIndex ), ref info );
            }

            return lineItem;
        }

        /// <summary>
        /// Releases the item's reference on the shared layout info and disposes that info, and a
        /// font it owns, once no item references it; per-run items have no TextElemDef and are left
        /// alone.
        /// </summary>
        public override void CleanUpLineItem( ref PositionElementsInfo info, LineItem item )
        {
            TextElemDef itemInfo = item.ItemInfo as TextElemDef;

            if ( null != itemInfo )
            {
                TextLayoutInfo textInfo = itemInfo.textInfo;
                itemInfo.Dispose();

                if ( textInfo.referenceCount == 0 )
                    textInfo.Dispose();
            }
        }

        #region TextElemDef Class

        /// <summary>
        /// Inclusive word range into a shared TextLayoutInfo, with lastBreakPoint -1 meaning no
        /// break point. Construction adds one reference to the layout and Dispose removes it, so
        /// each instance must be disposed exactly once.
        /// </summary>
        internal class TextElemDef : IDisposable
        {
            internal TextLayoutInfo textInfo;
            internal int startWordIndex, endWordIndex;
            internal int lastBreakPoint;

            internal TextElemDef( TextLayoutInfo textInfo, int startWordIndex, int endWordIndex )
            {
                this.textInfo = textInfo;
                this.startWordIndex = startWordIndex;
                this.endWordIndex = endWordIndex;
                // A trailing whitespace run becomes the break point itself; otherwise the run
                // before the last one is used, and a single-run range gets none. CreateLineItem
                // later overwrites this value.
                if ( textInfo.IsSpace(endWordIndex ) )
                    this.lastBreakPoint = endWordIndex;
                else if ( startWordIndex < endWordIndex )
                    this.lastBreakPoint = endWordIndex - 1;
                else
                    this.lastBreakPoint = -1;

                textInfo.referenceCount++;
            }

            public void Dispose()
            {
                this.textInfo.referenceCount--;
            }
        }
        #endregion // TextElemDef Class

        /// <summary>
        /// Places as many runs from startWordIndex as fit on the current line and advances
        /// startWordIndex past them. Returns true when the caller should wrap to a new line before
        /// calling again, and false when the text is exhausted or the caller can simply continue.
        /// </summary>
        private bool FitLine( TextLayoutInfo textInfo, ref int startWordIndex, ref PositionElementsInfo info )
        {
            // if this word is a space then create a line
            if ( textInfo.IsSpace( startWordIndex ) )
                info.AddLineBreakPoint( );

            // if the line has just been started or if the prev elem ends
            // with a space then clear the left spaces
            if ( null == info.currLineInfo.LastItem || info.currLineInfo.LastItem.EndsWithSpace )
                textInfo.SkipSpaces( ref startWordIndex );

            // Reached when only whitespace was left after skipping, so there is nothing to place.
            if ( startWordIndex >= textInfo.WordCount )
                return false;

            bool wrapText = info.WrapTextEnabled;
            // if we are not breaking on every single word then go ahead
            // if the text is being fit inside the current line then
            // all is dandy else if we are breaking on only the spaces
            // then create a new line so the text is accomodated atleast on
            // one line and try again with the rest of stuff
            // The second condition forces creation of breakable blocks
            // if a continuous long string do not exist on one line.
            float accumWidth = 0;
            // First pass sums cached per-run widths until the next run would overflow; with
            // wrapping off every run is taken. Example: remaining 100, widths 30,5,40,5,50 sum to
            // 80 and stop before the 50, so lastIndexPut becomes 3.
            int remainingWidth = info.RemainingLineWidth;
            int iEnd = textInfo.WordCount;
            int i;
            for ( i = startWordIndex; i < iEnd; i++ )
            {
                float width = textInfo.Widths[i];
                if ( !(accumWidth + width <= remainingWidth) && wrapText )
                    break;

                accumWidth += width;
            }

            // This can be startWordIndex - 1 when even the first run does not fit.
            int lastIndexPut = i-1;

            // Also make sure that all the text has been exhausted by the above accumWidth loop - as oppose to 
            // ending because we run out of width (there is just one word to consider in that case). If all the text 
            // hasn't been processed then go into that if statement.
            // 
            // We should also check if the remaining text is going to fit if wrapText is disabled
            // as in that case we need to break apart the text with more scrupulous/costly method
            // of measuring strings.
            // 
            if ( startWordIndex > 0 || lastIndexPut < iEnd-1 || iEnd > 32 )
            {
                // We want to use accurate measurements for the text instead of
                // adding the widths of the individual words because there is some 
                // discrepancy in the calculated widths which ends up giving us 
                // an incorrect value.
                //
                int fitOffset = 0;
                int offset = 0;
                // The whole span is measured in one call and the end is moved around lastIndexPut:
                // grow while narrower than the line, shrink while wider. fitOffset keeps the last
                // offset that fits, and offset 0 is always kept. Example: remaining 100, span to
                // run 3 measures 104, span to run 2 measures 70, so the end moves back to run 2.
                while ( startWordIndex <= lastIndexPut + offset && lastIndexPut + offset < iEnd )
                {
                    float width = textInfo.MeasureWidth( ref info, startWordIndex, lastIndexPut + offset );
                    if ( 0 == offset || width <= remainingWidth )
                    {
                        accumWidth = width;
                        fitOffset = offset;
                    }

                    // If wrapText is off then break the loop here. Otherwise we might end up adding
                    // more and more characters to the line if wrapText is disabled.
                    // 
                    if ( ! wrapText )
                        break;

                    if ( offset >= 0 && width < remainingWidth )
                        offset++;
                    else if ( offset <= 0 && width > remainingWidth )
                        offset--;
                    else
                        break;
                }

                lastIndexPut += fitOffset;
                // end accurate measurements
            }

            bool createdFittingElem = false;
            // Nothing fit: if the line already has a wrap point, ask for a wrap first; otherwise
            // one run is forced onto the line even though it overflows, so layout always
            // progresses.
            if ( lastIndexPut < startWordIndex )
            {
                // If the line already has a floating object item added then we don't want to
                // go any further as we already have a line break.
                // 
                if ( info.currLineInfo.HasWrapPoint )
                    return true;

                lastIndexPut = startWordIndex;
                // The forced run is remeasured so the width used for the item is the refreshed
                // one.
                textInfo.ReMeasure( ref info, startWordIndex, lastIndexPut );
                accumWidth = textInfo.Widths[startWordIndex];

                createdFittingElem = true;
            }

            LineItem fittingElem = this.CreateLineItem( textInfo, startWordIndex, lastIndexPut, accumWidth, ref info );

            startWordIndex = lastIndexPut + 1;

            // Wrapping after this item is allowed only while runs remain in this node.
            fittingElem.CanWrapAfterThisItem = startWordIndex < iEnd;

            info.AddLineItem( fittingElem );

            startWordIndex = lastIndexPut + 1;
            // With runs remaining a break point is recorded and a new line requested, except after
            // a forced run, where false lets the caller loop call again for the rest.
            if ( startWordIndex < iEnd )
            {
                info.AddLineBreakPoint( );

                if ( ! createdFittingElem )
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The size comes from the rounded-up width and the font height, and the offset is the
        /// descent or ascent depending on the item's offset type. The break point is -1 for a
        /// trailing whitespace run or a single run, otherwise the run before the last, so words
        /// 2..4 ending in a word get break point 3.
        /// </summary>
        private LineItem CreateLineItem( TextLayoutInfo textInfo, int startIndex, int endIndex, float textWidth, ref PositionElementsInfo info )
        {
            // make the size from the text-width which is width of the string not including any spaces
            // the extra spaces will be added by the WidthResolver
            Size size = new Size( (int)Math.Ceiling( textWidth ), textInfo.FontHeight );

            TextElemDef itemInfo = new TextElemDef( textInfo, startIndex, endIndex );
            TextLineItem fittingElem = new TextLineItem( this, size, itemInfo, ref info );

            if ( LineItem.LineItemOffsetType.FromBottomBaseLine == fittingElem.OffsetType )
                fittingElem.Offset = textInfo.FontDescent;
            else if ( LineItem.LineItemOffsetType.FromTopBaseLine == fittingElem.OffsetType )
                fittingElem.Offset = textInfo.FontAscent;

            fittingElem.BeginsWithSpace  = textInfo.IsSpace( startIndex );
            fittingElem.EndsWithSpace    = textInfo.IsSpace( endIndex );
            fittingElem.IsSpace          = (startIndex == endIndex ? fittingElem.BeginsWithSpace : false);
            // This replaces the value TextElemDef computed in its constructor.
            itemInfo.lastBreakPoint      = (fittingElem.EndsWithSpace || startIndex >= endIndex ? -1 : itemInfo.endWordIndex - 1);
            fittingElem.ContainsBreakPoint = itemInfo.lastBreakPoint >= 0;

            return fittingElem;
        }

        /// <summary>
        /// Adds a single-run item for the per-run layout path. The characters go into textRange
        /// with no TextElemDef, so CreateUIElement takes its substring branch and CleanUpLineItem
        /// does nothing. Size.Ceiling rounds both sides up, so (12.2, 15.1) becomes (13, 16).
        /// </summary>
        internal LineItem AddLineItem(ref PositionElementsInfo info, int startIndex, int length, SizeF sizeF, bool isSpace, int fontAscent, int fontDescent )
        {
            // make the size from the text-width which is width of the string not including any spaces
            // the extra spaces will be added by the WidthResolver

            Size size = Size.Ceiling( sizeF );

            TextLineItem fittingElem = new TextLineItem( this, size, null, ref info );

            fittingElem.textRange = new FormattedTextEditInfo.Range(startIndex, length);

            fittingElem.IsSpace = isSpace;
            if ( LineItem.LineItemOffsetType.FromBottomBaseLine == fittingElem.OffsetType )
                fittingElem.Offset = fontDescent;
            else if ( LineItem.LineItemOffsetType.FromTopBaseLine == fittingElem.OffsetType )
                fittingElem.Offset = fontAscent;


            info.AddLineItem( fittingElem );

            return fittingElem;
        }
        #endregion SplitStructureBasedOnBreakAbility
        // End Text Wrapping ********************************************
        
        #region PositionSelf
        protected override void PositionSelf( ref PositionElementsInfo info )
        {
            // ownFont true means this method must dispose the font in the finally block, unless
            // ownership passes to a TextLayoutInfo that items still reference.
            bool ownFont;
            Font font			= info.Cache.GetFont( this, out ownFont );
            info.Cache.InitializeTextSmoothingMode( this );
            // The rendering mode is only known while editing; together with the font it decides
            // whether the cache is still valid.
            TextRenderingMode? textRenderingMode = ( null != info.Cache.EditInfo ) ? (TextRenderingMode?)info.Cache.EditInfo.Owner.GetTextRenderingMode( info.Cache.EditInfo.OwnerContext ) : null;
            // Runs before the cache is read so that data measured with another font or rendering
            // mode is discarded first.
            VerifyNodeTextCache( font, textRenderingMode );

            try
            {
                // Inside the try, so that an owned font is disposed for an empty text too.
                string text = this.Text;
                // Empty or null text adds no items, and the finally block still releases an owned
                // font.
                if ( null == text || text.Length == 0 )
                    return;

                TextLayoutInfo textInfo = null;

                bool ownerOwnsFont = null != this.nodeTextCache;

                bool breakOnEveryWord = ShouldBreakOnEveryWord( info );
                
                // If we have to break on every word, then no point in measuring the words.
                // 
                if ( ! breakOnEveryWord )
                {
                    // Cached run starts, widths and flags are reused, so neither word splitting
                    // nor measuring is repeated.
                    if ( ownerOwnsFont && null != nodeTextCache.Widths )
                    {
                        textInfo = new TextLayoutInfo( text, info.WrapTextEnabled, font, ownFont, nodeTextCache );
                    }
                    else
                    {
                        textInfo = new TextLayoutInfo( text, info.WrapTextEnabled, font, ownFont );
                        textInfo.Measure( ref info );

                        // A fresh measurement replaces the cache object, storing metrics and run
                        // arrays for the next layout.
                        nodeTextCache = new NodeTextCache( font, textRenderingMode, textInfo.FontHeight, textInfo.FontDescent, textInfo.FontAscent,
                            textInfo.Widths, textInfo.Words, textInfo.Spaces );
                    }

                    // The layout holds its own reference while fitting, so items cleaned up
                    // meanwhile cannot drop the count to zero and dispose it early.
                    textInfo.referenceCount++;

                    // Test the text against available width or floating images and layout it accordingly.
                    // If we have floating objects, then we need to layout this node by breaking it on words so
                    // we can layout properly. We can try and first test if we need to do it by word breaks. If so,
                    // then we can still layout by using widths of whole words which we can save time on.
                    //
                    if ( info.currLineInfo.HasFloatingObjects )
                    {
                        // The first run is used as a probe; if it would change the width available
                        // beside floating objects, layout falls back to one item per run.
                        LineItem item = CreateLineItem( textInfo, 0, 0, textInfo.GetWidth( 0, 0 ), ref info );
                        if ( info.AffectsAvailableWidth( item ) )
                        {
                            // Setting textInfo to null sends control to the per-word branch below.
                            // Disposing textInfo disposes a font it owns, so that branch takes the
                            // node's font afresh.
                            textInfo.Dispose( );
                            textInfo = null;
                            font = info.Cache.GetFont( this, out ownFont );
                        }
                    }			
                }

                if ( null != textInfo )
                {
                    // what this elem does is add the words of this element to
                    for ( int i = 0; i < textInfo.WordCount; )
                    {
                        // FitLine advances i itself; a true result wraps the current line, and the
                        // loop continues with the remaining runs.
                        bool retVal = FitLine( textInfo, ref i, ref info );
                        if ( retVal )
                        {
                            // all the text did not fit on this line so create a new
                            // one and go back to the loop above
                            info.WrapLine( true );
                        }
                    }

                    textInfo.referenceCount--;
                    // Items still referencing the layout info will dispose it, and its font,
                    // through CleanUpLineItem, so the font must not be disposed here as well.
                    if ( textInfo.referenceCount > 0 )
                        ownFont = false;
                }
                else
                {
                    // Skip the blanks in the beginning of the text.
                    // 
                    int index = 0;
                    // At the start of a line, or after an item ending in whitespace, leading
                    // whitespace is not placed.
                    while ( ( null == info.currLineInfo.LastItem || 
                        info.currLineInfo.LastItem.EndsWithSpace ) &&
                        index < text.Length && Parser.IsWhiteSpace( text, index ) )
                        index++;

                    if ( index < text.Length )
                    {
                        // Without a cache only font metrics are stored; the run arrays stay null,
                        // so a later layout that measures runs will fill them.
                        if ( ! ownerOwnsFont )
                        {
                            int fontHeight, fontDescent, fontAscent;
                            TextLayoutInfo.GetDescentAndHeight( ref info, font, out fontHeight, out fontDescent, out fontAscent );
                            this.nodeTextCache = new NodeTextCache( font, textRenderingMode, fontHeight, fontDescent, fontAscent );
                        }

                        long wordCount                      = 0;
                        bool lastCharWasWhiteSpace          = Parser.IsWhiteSpace( text, index );
                        // The loop runs one past the end, and at that point the flag is forced to
                        // differ so the final run is emitted. Example: "ab  c" yields runs "ab"
                        // (0,2), "  " (2,2, whitespace) and "c" (4,1).
                        for ( int i = 1 + index; i <= text.Length; i++ )
                        {
                            bool currCharIsWhiteSpace;
                            if ( i == text.Length )
                                currCharIsWhiteSpace = ! lastCharWasWhiteSpace;
                            else
                                currCharIsWhiteSpace = Parser.IsWhiteSpace( text, i );

                            if ( currCharIsWhiteSpace != lastCharWasWhiteSpace )
                            {
                                int wordLength             = i - index;					
                                // Sizes are looked up by run text, so a repeated word is measured
                                // once per cache.
                                SizeF size                 = this.nodeTextCache.GetWordSize( info, text, index, wordLength, font );
                                wordCount++;
                                this.AddLineItem( ref info, index, wordLength, size, lastCharWasWhiteSpace, this.nodeTextCache.FontAscent, this.nodeTextCache.FontDescent );
                                index                      = i;
                                lastCharWasWhiteSpace      = currCharIsWhiteSpace;
                            }
                        }
                    }
                }
            }
            finally
            {
                // Disposes the font only if this method still owns it after the ownership checks
                // above.
                if ( ownFont )
                    font.Dispose( );
            }
        }
        #endregion // PositionSelf

        /// <summary>
        /// Goes through the Text setter so run caches are reset; pos must lie within 0..Length for
        /// string.Insert.
        /// </summary>
        internal void Insert( int pos, string textToInsert )
        {
            string text = this.Text;

            text = text.Insert( pos, textToInsert );
            this.Text = text;
        }

        /// <summary>
        /// One caret position per character; null text has none.
        /// </summary>
        internal override int PrefixCaretPositionCount
        {
            get
            {
                if ( null == this.text )
                    return 0;

                return this.text.Length;
            }
        }

        internal override void RemovePrefixCaretPositions( FormattedTextEditInfo.Range range )
        {
            if ( null != this.text )
            {
                // The requested range is intersected with the whole text before removing, and run
                // caches are reset because Text is bypassed.
                FormattedTextEditInfo.Range removeRange = new FormattedTextEditInfo.Range( 0, this.text.Length );
                removeRange.Intersect( range );

                this.text = this.text.Remove( removeRange.Start, removeRange.Length );
                this.ResetMeasurementCache( TextMeasureCacheCategory.WidthsWordsAndSpaces );
            }
        }

        internal bool Split( int caretPosition )
        {
            // Splits from the caret to the end of the text.
            return this.Split( caretPosition, this.PrefixCaretPositionCount - caretPosition );
        }

        internal bool Split( int caretPosition, int length )
        {
            string text = this.Text;

            // Returns false with no change for a zero length, a length covering the whole text or
            // more, or a caret at or past the end.
            if ( 0 == length || length >= text.Length || caretPosition >= text.Length )
                return false;

            if ( caretPosition + length > text.Length )
                length = text.Length - caretPosition;

            // Example: "hello world" with caret 6 and length 5 gives left "hello ", middle "world"
            // and no right part.
            string leftText = caretPosition <= 0 ? null : text.Substring( 0, caretPosition );
            string middleText = text.Substring( caretPosition, length );
            string rightText = caretPosition + length >= text.Length
                ? null
                : text.Substring( caretPosition + length, text.Length - ( caretPosition + length ) );

            NodeText leftNode = null;
            NodeText middleNode = null;
            NodeText rightNode = null;

            if ( null != leftText )
            {
                leftNode = this;
                leftNode.Text = leftText;
                leftNode.ResetMeasurementCache( TextMeasureCacheCategory.WidthsWordsAndSpaces );
            }

            // When a left part exists this node keeps it and the middle is a clone; otherwise this
            // node becomes the middle.
            middleNode = null != leftNode ? (NodeText)this.CloneSelf( ) : this;
            middleNode.Text = middleText;

            if ( null != rightText )
            {
                rightNode = (NodeText)this.CloneSelf( );
                rightNode.Text = rightText;
            }

            // The clone is inserted as a sibling after this node; when this node is the middle,
            // its whole cache is reset instead.
            if ( this != middleNode )
                this.InsertSiblingNode( middleNode );
            else
                middleNode.ResetMeasurementCache( TextMeasureCacheCategory.All );

            if ( null != rightNode )
            {
                // Inserting the right part after the middle keeps the order left, middle, right.
                middleNode.InsertSiblingNode( rightNode );
                rightNode.ResetMeasurementCache( TextMeasureCacheCategory.WidthsWordsAndSpaces );
            }

            return true;
        }

        /// <summary>
        /// Scans from startPos backward or forward and returns the first whitespace index, or -1
        /// when none is found or startPos is out of range.
        /// </summary>
        internal int GetWhiteSpaceCaretPosition( int startPos, bool prev )
        {
            string text = this.Text;

            int pos = startPos;
            while ( pos >= 0 && pos < text.Length )
            {
                if ( Parser.IsWhiteSpace( text[pos] ) )
                    return pos;

                pos += prev ? -1 : 1;
            }

            return -1;
        }

        internal bool IsValidPosition( int pos )
        {
            string text = this.Text;

            return null != text && pos >= 0 && pos < text.Length;
        }

        internal bool IsWhiteSpace( int pos )
        {
            return Parser.IsWhiteSpace( this.Text, pos );
        }

        internal TextSmoothingMode TextSmoothingMode
        {
            get
            {
                // Starts at the parent, so this node's own style is not consulted; the nearest
                // ancestor with a non-Default mode wins.
                for ( NodeBase node = this.Parent; null != node; node = node.Parent )
                {
                    StyleInfo style = node.StyleIfAllocated;
                    if ( null != style && TextSmoothingMode.Default != style.TextSmoothingMode )
                        return style.TextSmoothingMode;
                }

                return TextSmoothingMode.Default;
            }
        }

        private bool ShouldBreakOnEveryWord( PositionElementsInfo info )
        {
            // Justified lines always get one item per run.
            if ( LineAlignment.Justify == info.LineAlignment )
                return true;

            LinkEditorInfo editorInfo = info.Cache.Owner as LinkEditorInfo;
            if ( null == editorInfo )
                return false;

            FormattedLinkEditor editor = editorInfo.Editor;

            switch ( editor.TextSectionBreakMode )
            {
                // In Default mode an editable editor breaks on every word unless the GDI or themed
                // text helper is in use.
                case TextSectionBreakMode.Default:
                    if ( editor.SupportsEditing )
                        return ! info.Cache.UseGDIOrThemedHelper( );
                    return false;
                case TextSectionBreakMode.Word:
                    return true;
                case TextSectionBreakMode.OnlyWhenNecessary:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The cache is discarded when the font data differs or the rendering mode differs, where
        /// null and a set mode count as different.
        /// </summary>
        internal void VerifyNodeTextCache( Font font, TextRenderingMode? textRenderingMode )
        {
            if ( null == this.nodeTextCache )
                return;

            if ( ! this.nodeTextCache.FontData.IsSameAs( font ) )
            {
                this.ResetMeasurementCache( TextMeasureCacheCategory.All );
                return;
            }

            if ( this.nodeTextCache.TextRenderingMode != textRenderingMode )
                this.ResetMeasurementCache( TextMeasureCacheCategory.All );
        }

        internal override void ResetMeasurementCache( TextMeasureCacheCategory textMeasureCacheCategories )
        {
            base.ResetMeasurementCache( textMeasureCacheCategories );

            if ( null == this.nodeTextCache )
                return;

            // All drops the whole cache, metrics and word sizes included; other flags combine as
            // bits and clear only the matching arrays.
            if ( TextMeasureCacheCategory.All == textMeasureCacheCategories )
            {
                this.nodeTextCache = null;
                return;
            }

            if ( TextMeasureCacheCategory.Widths == ( textMeasureCacheCategories & TextMeasureCacheCategory.Widths ) )
                this.nodeTextCache.Widths = null;

            if ( TextMeasureCacheCategory.Words == ( textMeasureCacheCategories & TextMeasureCacheCategory.Words ) )
                this.nodeTextCache.Words = null;

            if ( TextMeasureCacheCategory.Spaces == ( textMeasureCacheCategories & TextMeasureCacheCategory.Spaces ) )
                this.nodeTextCache.Spaces = null;
        }

        #region TextLayoutInfo class

        /// <summary>
        /// words holds the start index of each run plus a final entry equal to the text length, so
        /// run k spans words[k] to words[k+1] and WordCount is one less than the array length.
        /// spaces flags whitespace runs, widths holds per-run widths, and disposeFont marks a font
        /// this object owns.
        /// </summary>
        internal class TextLayoutInfo : IDisposable
        {
            private string text;
            private int[] words;
            private float[] widths;
            private bool[] spaces;
            private Font font;
            private bool disposeFont;
            private int fontHeight, fontDescent, fontAscent;

            private bool wrapText;
            internal int referenceCount;

            internal TextLayoutInfo( string text, bool wrapText, Font font, bool disposeFont )
            {
                this.text = text;
                this.font = font;
                this.disposeFont = disposeFont;

                this.wrapText = wrapText;

                this.CreateWordsArray( );
            }

            /// <summary>
            /// The arrays are shared by reference with the cache, so a ReMeasure through this
            /// object also updates the cached widths.
            /// </summary>
            internal TextLayoutInfo( string text, bool wrapText, Font font, bool disposeFont, NodeTextCache nodeTextCache )
            {
                this.text = text;
                this.font = font;
                this.disposeFont = disposeFont;
                this.wrapText = wrapText;

                this.fontHeight = nodeTextCache.FontHeight;
                this.fontDescent = nodeTextCache.FontDescent;
                this.fontAscent = nodeTextCache.FontAscent;

                this.words = nodeTextCache.Words;
                this.widths = nodeTextCache.Widths;
                this.spaces = nodeTextCache.Spaces;
            }

            internal string Text
            {
                get { return this.text; }
            }

            internal Font Font
            {
                get { return this.font; }
            }

            internal int FontHeight
            {
                get { return this.fontHeight; }
            }

            internal int FontDescent
            {
                get { return this.fontDescent; }
            }

            internal int FontAscent
            {
                get { return this.fontAscent; }
            }

            internal int WordCount
            {
                get { return this.words.Length - 1; }
            }

            internal int[] Words
            {
                get { return this.words; }
            }

            internal float[] Widths
            {
                get { return this.widths; }
            }

			public bool[] Spaces
			{
				get{ return this.spaces; }
				set{ this.spaces = value; }
			}


            internal string GetText( int startWordIndex, int endWordIndex )
            {
                return Parser.Substring( this.text, this.words[startWordIndex], this.words[1 + endWordIndex] - this.words[startWordIndex] );
            }			

            internal FormattedTextEditInfo.Range GetCharacterRange( int startWordIndex, int endWordIndex )
            {
                return new FormattedTextEditInfo.Range( this.words[startWordIndex], this.words[1 + endWordIndex] - this.words[startWordIndex]  );
            }

            internal bool IsSpace( int wordIndex )
            {
                return this.spaces[wordIndex];
            }

            /// <summary>
            /// The span is measured in one call, which can differ from the sum of the per-run
            /// widths.
            /// </summary>
            internal float MeasureWidth( ref PositionElementsInfo info, int startWordIndex, int endWordIndex )
            {
                int startIndex = this.words[startWordIndex];
                int endIndex = this.words[1 + endWordIndex];

                SizeF size = info.Cache.MeasureText( this.text, startIndex, endIndex - startIndex, this.Font );

                return size.Width;
            }

            internal void Measure( ref PositionElementsInfo info )
            {
                float itemEmphasisWidth;
                // Fills widths for every run and then the font metrics, both of which PositionSelf
                // copies into a new cache.
                this.widths = info.Cache.MeasureParts( this.text, this.words, this.font, out itemEmphasisWidth );
                GetDescentAndHeight( ref info, this.font, out this.fontHeight, out this.fontDescent, out this.fontAscent );
            }

            internal static void GetDescentAndHeight( ref PositionElementsInfo info, Font font, out int height, out int descent, out int ascent )
            {
                // With the GDI or themed helper, ascent and descent come from GDI text metrics and
                // height from measuring "hg"; any exception falls through to the font-family
                // metrics below.
                if ( info.Cache.UseGDIOrThemedHelper() )
                {
                    try
                    {
                        SecurityPermission f    = new SecurityPermission ( SecurityPermissionFlag.UnmanagedCode);
                        f.Assert();   

                        NativeWindowMethods.TextMetric metrics = Utilities.GetGDITextMetrics( info.Cache.Graphics, font );

                        SizeF sizeF2 = info.Cache.MeasureTextGDIOrThemed( "hg",  font );

                        height  = (int)Math.Ceiling( sizeF2.Height );
                        descent = metrics.tmDescent;
                        ascent  = metrics.tmAscent;

                        return;
                    }
                    catch
                    { 
                    }
                }

                // Reached when GDI is not in use or the GDI path threw.
                FontFamily fontFamily	= font.FontFamily;
                int cellDescent		    = fontFamily.GetCellDescent( font.Style );
                int cellAscent			= fontFamily.GetCellAscent ( font.Style );
                int lineSpacing			= fontFamily.GetLineSpacing( font.Style );
                float pointHeight		= font.GetHeight(info.Cache.Graphics);
                height					= (int)Math.Ceiling( pointHeight );
                // Cell metrics are given in design units and are scaled by line height over line
                // spacing. Example: height 16, descent 434, line spacing 2355 gives ceil(2.95) = 3.
                descent					= (int)Math.Ceiling( pointHeight * cellDescent / lineSpacing );
                ascent					= (int)Math.Ceiling( pointHeight * cellAscent  / lineSpacing );
            }

            internal void ReMeasure( ref PositionElementsInfo info, int startWordIndex, int endWordIndex )
            {
                float itemEmphasisWidth;
                // Refreshed widths for the inclusive range are written into the widths array in
                // place.
                info.Cache.ReMeasureParts( this.text, this.words, this.widths, startWordIndex, endWordIndex, this.font, out itemEmphasisWidth );
            }

            /** Create the words out of the string specified
		     * this includes extracting spaces for word-wrapping */
            private void CreateWordsArray()
            {
                // words array contain the index wrt to the text of a particular item
                // this allows us to save allocations by specifying starting and ending
                // points (much safer than using substring to copy a portion of it onto
                // another string). Note that the last index is always equal to the length
                // of the string						
                List<bool> spacesLst    = new List<bool>();
                List<int> wordsLst      = new List<int>();

                // PositionSelf never calls this on empty text, so the check of character 0 is
                // meaningful.
                bool lastCharWasWhiteSpace  = Parser.IsWhiteSpace( this.text, 0 );
                wordsLst.Add( 0 );
                spacesLst.Add( lastCharWasWhiteSpace );
                if ( this.wrapText )
                {
                    // Wrapping mode records a run start at each change between whitespace and
                    // non-whitespace; "ab  c" gives starts {0,2,4} before the end entry.
                    for ( int i = 1; i < this.text.Length; i++ )
                    {
                        bool currCharIsWhiteSpace = Parser.IsWhiteSpace( this.text, i );
                        if ( currCharIsWhiteSpace != lastCharWasWhiteSpace )
                        {
                            wordsLst.Add( i );
                            spacesLst.Add( currCharIsWhiteSpace );
                            lastCharWasWhiteSpace = currCharIsWhiteSpace;
                        }
                    }
                }
                else
                {
                    // Without wrapping there are at most three runs: leading whitespace, content
                    // and trailing whitespace. "  ab " gives starts {0,2,4} before the end entry.
                    int leftSpaceEnd = 0;
                    while ( leftSpaceEnd < this.text.Length && Parser.IsWhiteSpace( this.text, leftSpaceEnd ) )
                        leftSpaceEnd++;

                    int rightSpaceStart = this.text.Length - 1;
                    while ( rightSpaceStart > leftSpaceEnd && Parser.IsWhiteSpace( this.text, rightSpaceStart ) )
                        rightSpaceStart--;

                    if ( leftSpaceEnd > 0 && leftSpaceEnd < this.text.Length )
                    {
                        wordsLst.Add( leftSpaceEnd );
                        spacesLst.Add( false );
                    }

                    if ( rightSpaceStart >= 0 && 1 + rightSpaceStart < this.text.Length )
                    {
                        wordsLst.Add( 1 + rightSpaceStart );
                        spacesLst.Add( true );
                    }
                }
                // End entry equal to the length, so GetText and MeasureWidth can read words[end +
                // 1] for the last run.
                wordsLst.Add( this.text.Length );
                spacesLst.Add( lastCharWasWhiteSpace );

                this.words  = wordsLst.ToArray( );
                this.spaces = spacesLst.ToArray( );
            }

            internal void SkipSpaces( ref int index )
            {
                // This can stop at or past WordCount, which FitLine treats as nothing left to
                // place.
                while ( index < this.words.Length && this.IsSpace( index ) )
                    index++;
            }

            public void Dispose()
            {
                // The font is disposed only if owned but is cleared either way, so a second
                // Dispose does nothing.
                if ( this.disposeFont && null != this.font )
                    this.font.Dispose ();
                this.font = null;
            }
            
            // utility method to get width of items at specific indexes
            internal float GetWidth( int startIndex, int endIndex )
            {
                return ArrSum( this.Widths, startIndex, endIndex );
            }

            //Function will sum up array specific portion 
            static internal float ArrSum( float[] arr, int startIndex, int endIndex )
            {
                // Inclusive sum that returns 0 when startIndex exceeds endIndex.
                float retVal = 0;
                while ( startIndex <= endIndex )
                    retVal += arr[startIndex++];
                return retVal;
            }

            internal int GetWord( int characterIndex )
            {
                int[] i = this.Words;

                // Linear search over run starts; returns -1 for a character index outside
                // 0..Length-1.
                for (int k = 1; k<i.Length; k++ ) 
                    if ( characterIndex >= i[k-1] && characterIndex < i[k] )
                        return k-1;

                return -1;
            }

            internal int GetWordLength( int wordIndex )
            {
                return this.words[1 + wordIndex] - this.words[wordIndex];
            }
        }
        #endregion // TextLayoutInfo class

        #region TextLineItem class

        private class TextLineItem : LineItem
        {
            /// <summary>
            /// Set only on items from AddLineItem, where it holds the item's characters.
            /// </summary>
            internal FormattedTextEditInfo.Range textRange;

            internal TextLineItem( NodeBase node, Size size, object itemInfo, ref PositionElementsInfo info )
                : base( node, size, itemInfo, ref info )
            {
            }
        }

        #endregion // TextLineItem class

        #region NodeTextCache class

        /// <summary>
        /// Per-node data kept between layouts: metrics, run arrays and a size per word string,
        /// valid for the font data and rendering mode it was created with.
        /// </summary>
        internal class NodeTextCache
        {
            private int fontHeight, fontDescent, fontAscent;
            private Dictionary<string, SizeF> wordSizes;
            private float[] widths;
            private int[] words;
            private bool[] spaces;
            private FontData fontData;
            private TextRenderingMode? textRenderingMode;

            internal NodeTextCache( Font font, TextRenderingMode? textRenderingMode, int fontHeight, int fontDescent, int fontAscent )
            {
                this.fontHeight = fontHeight;
                this.fontDescent = fontDescent;
                this.fontAscent = fontAscent;
                this.fontData = FontData.FromFont( font );
                this.textRenderingMode = textRenderingMode;
            }

            internal NodeTextCache( Font font, TextRenderingMode? textRenderingMode, int fontHeight, int fontDescent, int fontAscent, float[] widths, int[] words, bool[] spaces )
                : this( font, textRenderingMode, fontHeight, fontDescent, fontAscent )
            {
                this.widths = widths;
                this.words  = words;
                this.spaces = spaces;
            }

            #region Properties

            public int FontHeight
            {
                get { return this.fontHeight; }
                set { this.fontHeight = value; }
            }

            public int FontDescent
            {
                get { return this.fontDescent; }
                set { this.fontDescent = value; }
            }

            public int FontAscent
            {
                get { return this.fontAscent; }
                set { this.fontAscent = value; }
            }

            public float[] Widths
            {
                get { return this.widths; }
                set { this.widths = value; }
            }

            public int[] Words
            {
                get { return this.words; }
                set { this.words = value; }
            }

            public bool[] Spaces
            {
                get { return this.spaces; }
                set { this.spaces = value; }
            }

            public FontData FontData
            {
                get { return this.fontData; }
            }

            public TextRenderingMode? TextRenderingMode
            {
                get { return this.textRenderingMode; }
            }

            #endregion // Properties

            #region GetWordSize

            public SizeF GetWordSize( PositionElementsInfo info, string text, int startIndex, int length, Font font )
            {
                // Created lazily, so caches from the per-run path are the only ones that hold it.
                if ( null == this.wordSizes )
                    this.wordSizes = new Dictionary<string, SizeF>( );

                string word = Parser.Substring( text, startIndex, length );
                SizeF size;
                // Keyed by word text rather than position; it relies on VerifyNodeTextCache
                // resetting the cache whenever the font changes.
                if ( ! this.wordSizes.TryGetValue( word, out size ) )
                {
                    size = info.Cache.MeasureText( text, startIndex, length, font );
                    this.wordSizes[word] = size;
                }

                return size;
            }

            #endregion // GetWordSize

            #region VerifyWordSizes

            public void VerifyWordSizes( long wordCount )
            {
                // The dictionary is dropped once it holds more than twice the word count; for
                // example 101 entries with 50 words.
                if ( null != this.wordSizes && this.wordSizes.Count > wordCount * 2 )
                    this.wordSizes = null;
            }

            #endregion // VerifyWordSizes
        }

        #endregion // NodeTextCache class
    }
}
