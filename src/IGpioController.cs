/*
 * Declares control of processor pins: pull resistors, edge triggers, per-pin callbacks, timed
 * waits for a level, single-pin writes and reads, and a bulk read.
 */
using System;
using Raspberry.IO.GeneralPurpose;

internal interface IGpioController
{
    alz GetDriver();
    void RegisterCallback(Raspberry.IO.GeneralPurpose.ProcessorPin pin, tt callback);
    void SetResistor(Raspberry.IO.GeneralPurpose.ProcessorPin pin, PullResistorMode mode);
    /// <summary>
    /// SetDirection takes an EdgeTrigger value, not a direction type, despite its name.
    /// </summary>
    void SetDirection(Raspberry.IO.GeneralPurpose.ProcessorPin pin, EdgeTrigger direction);
    void WaitForValue(Raspberry.IO.GeneralPurpose.ProcessorPin pin, bool value, TimeSpan timeout);
    void UnregisterCallback(Raspberry.IO.GeneralPurpose.ProcessorPin pin);
    void WritePin(Raspberry.IO.GeneralPurpose.ProcessorPin pin, bool value);
    bool ReadPin(Raspberry.IO.GeneralPurpose.ProcessorPin pin);
    aco ReadPin(aco pins);
}
