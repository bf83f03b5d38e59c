/*
 * Declares a public callback type that takes no arguments and returns nothing.
 */
namespace IXDAZO.Windows
{
public delegate void ClockEventHandler();
}
