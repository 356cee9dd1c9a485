/// <summary>
/// The states of InflateBlocks: the block header, a stored block's lengths and data, a dynamic
/// block's tables, the codes, then draining the window after the last block.
/// </summary>
internal enum InflateMode {
    Type,
    Lens,
    Stored,
    Table,
    BitTree,
    DistanceTree,
    Codes,
    Dry,
    Done,
    Bad
}
