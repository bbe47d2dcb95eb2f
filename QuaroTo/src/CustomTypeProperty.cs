/*
 * Names a custom property type whose display text comes from DescriptionAttribute.
 */
using System.ComponentModel;

public enum CustomTypeProperty
{
	[Description("Data e Hora")]
	DateEdit
}
