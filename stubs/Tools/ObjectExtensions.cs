// Stand-in for the maker's Tools library: conversion and text extensions on objects and strings (namespace Tools).
using System.Globalization;

namespace Tools;

/// <summary>
/// Conversions of setting values, objects and strings.
/// </summary>
public static class ObjectExtensions
{
    /// <summary>
    /// The text in lower case, or an empty string for null.
    /// </summary>
    public static string ToLowerOrEmpty(this string? value) => value?.ToLower() ?? string.Empty;
}
