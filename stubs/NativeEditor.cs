// Stand-in for the native editor's side that the bridges call: its window handle and string
// types, the calls that ask the editor to act (each prints one line saying what the editor did),
// and the vertex painting data it keeps. The native editor itself is not part of this project.
using System;

public struct HWND__
{
    public int unused;
}

/// <summary>
/// The editor's string: its characters and how many there are.
/// </summary>
public unsafe struct FString
{
    public char* Chars;
    public int Length;
}

public static class NativeEditor
{
    public static void NativeCloseMassiveIAVEditor()
    {
        Console.WriteLine("Editor: the Massive IAV editor was closed.");
    }

    public static unsafe char* GetFStringChars(FString* inString)
    {
        return inString->Chars;
    }

    public static unsafe int GetFStringLength(FString* inString)
    {
        return inString->Length;
    }
}

public static class Module
{
    public static void UnHideEditorActors()
    {
        Console.WriteLine("Editor: all actors were unhidden.");
    }
}

namespace ThiefLodVertexPaintingRebuilder
{
    public struct GlobalPaintingData
    {
    }

    /// <summary>
    /// A static mesh's painting data. Its name comes first, as the bridge reads it.
    /// </summary>
    public struct StaticMeshPaintingData
    {
        public FString mName;
    }
}
