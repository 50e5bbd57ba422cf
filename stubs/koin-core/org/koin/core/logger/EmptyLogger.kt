// Stand-in of Koin's org.koin.core.logger.EmptyLogger, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.logger

/** A logger at NONE that drops every message. */
class EmptyLogger : Logger(Level.NONE) {
    /** Drops the message. */
    override fun log(level: Level, msg: String) {}
}
