/*
 * Stores ints in a list that grows by doubling its array, and declares two plain holders: a marked
 * tree node with a ushort key and left/right links, and a pair of such nodes.
 */
using System;

internal class IntList
{
    private int[] buffer;
    /// <summary>
    /// Number of filled slots; new values go at this index.
    /// </summary>
    private int loaded;

    public int Count
    {
        get { return this.loaded; }
    }

    public int this[int index]
    {
        get { return this.buffer[index]; }
    }

    public IntList()
    {
        this.buffer = new int[16];
    }

    public int Add(int value)
    {
        if (this.loaded == this.buffer.Length)
        {
            // time to increase the buffer!
            int[] expanded = new int[this.loaded * 2];
            Array.Copy(this.buffer, 0, expanded, 0, this.loaded);
            this.buffer = expanded;
        }
        this.buffer[this.loaded] = value;
        // Returns the index just written, then advances the count.
        return this.loaded++;
    }

    public int[] ToArray()
    {
        // The copy holds only the filled slots.
        int[] copy = new int[this.loaded];
        Array.Copy(this.buffer, 0, copy, 0, this.loaded);
        return copy;
    }
}

internal sealed class TreeNode
{
    internal bool isMarked;
    internal ushort key;
    internal TreeNode left;
    internal TreeNode right;
}

internal sealed class NodePair
{
    internal TreeNode first;
    internal TreeNode second;
}
