/*
 * Declares display-option enums for arrow placement, text alignment and image layout. It also
 * declares an event-args class that carries one kButton.TextImageRelationOptions value, set by its
 * constructor and changeable through its property.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace briderex
{
	public enum ArrowDisplayStyle
	{
		Bottom,
		Right
	}

	public enum TextAlignement
	{
		Left,
		Center,
		Right
	}

	public enum ImageDisplayStyle
	{
		ImageAboveText,
		ImageBeforeText,
		PlainText
	}
}

public class TextImageRelationEventArgs : System.EventArgs
{
	briderex.kButton.TextImageRelationOptions textImageRelation;

	/// <summary>
	/// DefaultValue only tells the designer and serializer what counts as default; the field itself
	/// takes whatever value the constructor receives.
	/// </summary>
	[DefaultValue(briderex.kButton.TextImageRelationOptions.ImageAboveText)]
	public briderex.kButton.TextImageRelationOptions TextImageRelation
	{
		get
		{
			return textImageRelation;
		}
		set
		{
			textImageRelation = value;
		}
	}

	public TextImageRelationEventArgs(briderex.kButton.TextImageRelationOptions o)
		: base()
	{
		TextImageRelation = o;
	}
}
