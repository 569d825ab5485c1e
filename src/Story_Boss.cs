/*
 * A story with no steps, because InitStories is overridden to do nothing.
 */
using UnityEngine;

public class Story_Boss : M_StoryBase
{
    protected override void InitStories()
    {
    }
}
