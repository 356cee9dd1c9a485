using System;
/// <summary>
/// Names an SSH message class and gives the message number written as its first byte.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
internal sealed class SshMessageAttribute : Attribute {
    private readonly string name;
    private readonly byte number;
    public SshMessageAttribute(string name, byte number) {
        this.name = name;
        this.number = number;
    }
    public byte GetNumber() {
        return this.number;
    }
}
