/*
 * Plain data holder: a category, image name strings and integers.
 */
using System.Collections.Generic;
using UnityEngine;

public class AvaPhotoInfos
{
    public List<string> fullListImage;
    public List<int> images;
    public string category;
}
