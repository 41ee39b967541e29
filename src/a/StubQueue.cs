/*
 * Declares a public interface with one method and a write-only Action callback property.
 */
using System;
using IPhoneBackupUtil.a;

namespace a
{
    public interface StubQueue
    {
        void ChangeCommand(OutlineType sustainedContainer);
        Action<MethodSerializer> action { set; }
    }
}
