/*
 * Declares a callback taking a target object, a StreamingContext and an nd.
 */
using System.Management;


internal delegate void SerializationCallback(object target, System.Runtime.Serialization.StreamingContext context, nd info);
