/*
 * Lists pull resistor settings: none is 0, pull-down 1 and pull-up 2.
 */
using Raspberry.IO.GeneralPurpose;

internal enum PullResistorMode
{
    None = 0,
    PullDown = 1,
    PullUp = 2
}
