// Stand-in of Koin's org.koin.core.logger.PrintLogger, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.logger

/** A logger (INFO when no level is given) that prints each message it lets through, errors to stderr. */
class PrintLogger(level: Level = Level.INFO) : Logger(level) {
    /** Prints "[Koin] [LEVEL] msg" to stdout, or to stderr at ERROR. */
    override fun log(level: Level, msg: String) {
        (if (level == Level.ERROR) System.err else System.out).println("$KOIN_TAG [$level] $msg")
    }
}
