/*
 * Declares an empty attribute class that is itself tagged with Marker.
 */
using System;
[Marker]
internal sealed class MarkerAttribute : Attribute {
    public MarkerAttribute() {
    }
}
