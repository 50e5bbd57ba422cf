// Stand-in of Koin's org.koin.core.error.InstanceCreationException, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.error

/** Thrown when a definition fails to build its value; the failure is the cause. */
class InstanceCreationException(msg: String, parent: Exception) : Exception(msg, parent)
