/*
 * Enums for which side content sits on and how decorators are justified.
 */
namespace OBDEVAN.Santa.Mobile.Enumerations;

public enum ContentPosition
{
    /// <summary>
    /// Right is value zero, so an unset ContentPosition reads as Right.
    /// </summary>
    Right,
    Left
}

public enum DecoratorJustification
{
    Left,
    Center,
    Right,
    Full,
    FullRight,
    FullLeft
}
