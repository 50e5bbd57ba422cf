// Stand-in of Koin's org.koin.core.logger.Level, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.logger

/** Log levels from the most verbose to none; a logger lets through the messages at or above its own level. */
enum class Level { DEBUG, INFO, ERROR, NONE }
