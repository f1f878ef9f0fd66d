/*
 * Prints permission and device-info results from one key object.
 */
using System;
using SenitnelKeyLib;

SentinelKeyClass key = new SentinelKeyClass();
Console.WriteLine("GetPermision: " + key.GetPermision());
Console.WriteLine("GetDeviceInfo: " + key.GetDeviceInfo());
