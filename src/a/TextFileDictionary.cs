/*
 * Declares a public interface whose ten-parameter method takes an int, a DateTime, an Icon, a bool
 * and six strings, plus a parameterless method and an Action callback setter.
 */
using System;
using System.Drawing;
using ipbe.data;

namespace a
{
    public interface TextFileDictionary
    {
        void ChangeCommand(int fontOptions, string reserveOptions, DateTime gridAttr_2, string certificateAttribute, string windowsOutline, Icon grandParentIndex, string extensionFC, bool keyDString, string renderFont, string keyResolver_AccountRequest);
        void ChangeOutline();
        Action<AddinToken> action { set; }
    }
}
