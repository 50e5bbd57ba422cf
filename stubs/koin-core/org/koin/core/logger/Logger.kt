// Stand-in of Koin's org.koin.core.logger.Logger (and LoggerKt), written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.logger

/** Tag that PrintLogger puts before each message. */
const val KOIN_TAG = "[Koin]"

/** Base of the loggers: log() receives only the messages at or above [level] (INFO when not given). */
abstract class Logger(var level: Level = Level.INFO) {
    /** Writes out one message that passed the level filter. */
    abstract fun log(level: Level, msg: String)

    /** Whether a message at [lvl] passes this logger's level. */
    fun isAt(lvl: Level): Boolean = level <= lvl

    /** Sends [msg] at DEBUG when the level lets it through. */
    fun debug(msg: String) = send(Level.DEBUG, msg)

    /** Sends [msg] at INFO when the level lets it through. */
    fun info(msg: String) = send(Level.INFO, msg)

    /** Sends [msg] at ERROR when the level lets it through. */
    fun error(msg: String) = send(Level.ERROR, msg)

    private fun send(lvl: Level, msg: String) {
        if (lvl != Level.NONE && isAt(lvl)) log(lvl, msg)
    }
}
