/*
 * Declares the handler signature raised for sequence change events.
 */
namespace BRILEBEX
{
    public delegate void SequenceChangedEventHandler(object sender, SequenceChangeEventArgs e);
}
